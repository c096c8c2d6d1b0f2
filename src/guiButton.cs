/*
 * Draws one horizontally centred Start button that loads the Menu scene when pressed.
 */
using UnityEngine;

public class guiButton : MonoBehaviour {
public GUISkin guiSkin;
	// Use this for initialization
	void Start () {
	
	}
	
	void OnGUI () {
		GUI.skin = guiSkin;
		if(GUI.Button(new Rect (Screen.width * 0.4f, Screen.height * 0.6f, Screen.width * 0.2f, Screen.height * 0.12f),"Start!")) {
			Application.LoadLevel("Menu");
		}
	}
}
