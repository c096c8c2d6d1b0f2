using UnityEngine;

public class transportLevel : MonoBehaviour {
	
	/// <summary>
	/// Any collider tagged "Player" entering this trigger loads the campaigns scene.
	/// </summary>
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "Player") {

			Application.LoadLevel("campaigns");
		}
	}
	// Update is called once per frame
	void Update () {
		
	}
}
