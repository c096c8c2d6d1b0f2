using UnityEngine;

public class ClickerScripter : MonoBehaviour {

		// Use this for initialization
		void Start () {
		LevelMenu2D.I.OnItemClicked += I_OnItemClicked;
		}

		void I_OnItemClicked (int itemIndex, GameObject itemObject)
		{
		// Fades the clicked item out over 2 seconds, then fades it back to opaque after a 2 second
		// delay.
		iTween.FadeTo(itemObject,0,2);
		iTween.FadeTo(itemObject, iTween.Hash("alpha",1, "delay", 2));
		}

		// Update is called once per frame
		void Update () {
		
		}
	}
