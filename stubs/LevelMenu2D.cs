// Replacement of the LevelMenu2D store package, written from its callers: a menu of item objects
// that raises OnItemClicked(n, item n) when the player touches item n.
using System;
using System.Collections.Generic;
using UnityEngine;

public class LevelMenu2D : MonoBehaviour {

	public static LevelMenu2D I;
	public event Action<int, GameObject> OnItemClicked;
	public List<GameObject> items = new List<GameObject>();

	void Awake () {
		I = this;
	}

	// What a touch on an item does.
	public void TouchItem (int itemIndex) {
		if (OnItemClicked != null) {
			OnItemClicked(itemIndex, items[itemIndex]);
		}
	}
}
