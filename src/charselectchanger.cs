/*
 * On start, destroys this object if its tag is a number from 2 to 9 and the matching unlock flag
 * in PlayerPrefs is 1, so the object is removed once that character is unlocked.
 */
using UnityEngine;

public class charselectchanger : MonoBehaviour {

	/// <summary>
	/// The flags are loaded once in Start and not refreshed, so an unlock made later in the same
	/// scene leaves the object in place.
	/// </summary>
	public int c2unlocked;
	public int c3unlocked;
	public int c4unlocked;
	public int c5unlocked;
	public int c6unlocked;
	public int c7unlocked;
	public int c8unlocked;
	public int c9unlocked;
	public int c10unlocked;
	

		// Use this for initialization
		void Start () {
		c2unlocked = PlayerPrefs.GetInt("c2unlocked");
		c3unlocked = PlayerPrefs.GetInt("c3unlocked");
		c4unlocked = PlayerPrefs.GetInt("c4unlocked");
		c5unlocked = PlayerPrefs.GetInt("c5unlocked");
		c6unlocked = PlayerPrefs.GetInt("c6unlocked");
		c7unlocked = PlayerPrefs.GetInt("c7unlocked");
		c8unlocked = PlayerPrefs.GetInt("c8unlocked");
		c9unlocked = PlayerPrefs.GetInt("c9unlocked");
		c10unlocked = PlayerPrefs.GetInt("c10unlocked");


		// Tag N pairs with flag cN; an object tagged 1, or with any tag outside 2 to 9, is never
		// destroyed here.
		if(gameObject.tag == "2" && c2unlocked == 1) {
						print ("destroy");
						Destroy (gameObject);
				} 
		if(gameObject.tag == "3" && c3unlocked == 1) {
						print ("destroy");
						Destroy (gameObject);
				}
		if(gameObject.tag == "4" && c4unlocked == 1) {
						print ("destroy");
						Destroy (gameObject);
				}
		if(gameObject.tag == "5" && c5unlocked == 1) {
						print ("destroy");
						Destroy (gameObject);
				}
		if(gameObject.tag == "6" && c6unlocked == 1) {
						print ("destroy");
						Destroy (gameObject);
				}
		if(gameObject.tag == "7" && c7unlocked == 1) {
						Destroy (gameObject);
				}
		if(gameObject.tag == "8" && c8unlocked == 1) {
			print ("destroy");
			Destroy (gameObject);
		}
		if(gameObject.tag == "9" && c9unlocked == 1) {
			print ("destroy");
			Destroy (gameObject);
		}
	}
}
