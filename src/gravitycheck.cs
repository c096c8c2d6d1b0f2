/*
 * Makes an object sink slowly after it has spent 25 counted frames off ground-tagged triggers.
 * Touching ground again resets the count to 25 and stops the countdown, which halts the sinking.
 */
using UnityEngine;

public class gravitycheck : MonoBehaviour {

	// Use this for initialization
	private bool collided;
	private int timer;
	public bool slowtimer;
	void Start () {
		timer  = 25;
		slowtimer = true;
	}
	
	// Update is called once per frame

	void OnTriggerEnter(Collider other){
		if(other.gameObject.tag == "ground"){
			timer = 25;
			slowtimer = false;
			collided = true;
		}
		
	}
	void OnTriggerExit(Collider other){
		if(other.gameObject.tag == "ground"){
			collided = false;
			StartDrop();
		}
		
	}
	void Update () {
		
		if(slowtimer == true) {
			timer = timer-1;
		}
		
		// The countdown keeps running below zero while off the ground; once 25 frames have passed,
		// the object moves down at one unit per second.
		if(timer < 1) {
			
			transform.Translate(Vector3.down * Time.deltaTime);
		}
	}
	void StartDrop(){
		slowtimer = true;

	}
}
