using UnityEngine;

public class moveleft : MonoBehaviour {
	public int movementSpeed;
	// Use this for initialization
	void Start () {
		

	}
	
	// Update is called once per frame
	void Update () {
		
		// The speed is read again every frame, so each drop that speedController writes takes
		// effect at once.
		movementSpeed = PlayerPrefs.GetInt("movementSpeed");
		transform.Translate(Vector3.left * movementSpeed * Time.deltaTime);
		}
	}
