/*
 * Picks a starting speed from 12 to 19 and stores it under movementSpeed. The speed then drops by
 * one every 40 to 43 frames until it reaches zero.
 */
using UnityEngine;

public class speedController : MonoBehaviour
{
	
	public int endtimer;
	
	public int timer;
	public int timerLimit;
	public int speedLimit;
	public int random;
	public int locked;
	public int random2;
	
	void Start ()
	{
		
		locked = 0;
		endtimer = 30;
		random = Random.Range (40, 44);
		
		random2 = Random.Range(12, 20);
		speedLimit = random2;
		timerLimit = random;
		timer = timerLimit;
		PlayerPrefs.SetInt("movementSpeed", speedLimit);
		
	}
	
	void Update ()
	{
		
		// After the speed reaches zero, endtimer counts down 30 frames. Only the getitem scene
		// then loads inspect_room, and it reloads on every later frame.
		if (speedLimit < 1) {
			
		endtimer = endtimer -1;
			
		}
		
		if (endtimer < 1 && Application.loadedLevelName == "getitem") {
			Application.LoadLevel("inspect_room");

		}
		if (speedLimit > 0) {
			timer = timer -1;
			
			if (timer < 1) {
				LowerSpeed();
				timer = timerLimit;
			}
			
		}
		
	}
	
	void LowerSpeed() {
		speedLimit = speedLimit -1;
		PlayerPrefs.SetInt("movementSpeed", speedLimit);
	}

}
