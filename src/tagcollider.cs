/*
 * Tracks which of eight tagged objects last entered this trigger. On each entry it plays a whoosh
 * and stores that tag's number as selectedSkin in PlayerPrefs.
 */
using UnityEngine;

/// <summary>
/// This attribute ensures an AudioSource exists, so GetComponent in Start finds one.
/// </summary>
[RequireComponent(typeof(AudioSource))]
public class tagcollider : MonoBehaviour {
	public string currentWinner;
	public GUISkin guiSkin;
	
	public AudioClip whoosh;
	AudioSource audio;
	void Start () {
		audio = GetComponent<AudioSource>();
		
	}
	void OnGUI() {
		// Only the skin is set here; nothing is drawn.
		GUI.skin = guiSkin;
		
	}
	
	// Update is called once per frame
	void Update () {
		
	
	}
		
	 void OnTriggerEnter(Collider other){
	     
		
		// Tags 1 to 8 all follow the same steps. Any other tag leaves currentWinner and the stored
		// skin unchanged. Each match overwrites selectedSkin, so the most recent entry wins.
		if (other.gameObject.tag == "1") {
			currentWinner = "1";
			// The clip plays at 0.7 of the source's volume, and repeated entries can overlap.
			audio.PlayOneShot(whoosh, 0.7f);
			PlayerPrefs.SetString("selectedSkin", currentWinner);
		}
		if (other.gameObject.tag == "2") {
			audio.PlayOneShot(whoosh, 0.7f);
			currentWinner = "2";
			PlayerPrefs.SetString("selectedSkin", currentWinner);
		}
		if (other.gameObject.tag == "3") {
			audio.PlayOneShot(whoosh, 0.7f);
			currentWinner = "3";
			PlayerPrefs.SetString("selectedSkin", currentWinner);
		}
		if (other.gameObject.tag == "4") {
			audio.PlayOneShot(whoosh, 0.7f);
			currentWinner = "4";
			PlayerPrefs.SetString("selectedSkin", currentWinner);
		}
		if (other.gameObject.tag == "5") {
			audio.PlayOneShot(whoosh, 0.7f);
			currentWinner = "5";
			PlayerPrefs.SetString("selectedSkin", currentWinner);
		}
		if (other.gameObject.tag == "6") {
			audio.PlayOneShot(whoosh, 0.7f);
			currentWinner = "6";
			PlayerPrefs.SetString("selectedSkin", currentWinner);
		}
		if (other.gameObject.tag == "7") {
			audio.PlayOneShot(whoosh, 0.7f);
			currentWinner = "7";
			PlayerPrefs.SetString("selectedSkin", currentWinner);
		}
		if (other.gameObject.tag == "8") {
			audio.PlayOneShot(whoosh, 0.7f);
			currentWinner = "8";
			PlayerPrefs.SetString("selectedSkin", currentWinner);
		}
	
}
}
