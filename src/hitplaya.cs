using UnityEngine;

/// <summary>
/// Holds hitting and phealth as inspector data. This class defines no behaviour of its own.
/// </summary>
public class hitplaya : MonoBehaviour {

	// Use this for initialization

	public bool hitting;
	public int phealth;
	void Start () {
	
	}

}
