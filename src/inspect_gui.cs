/*
 * Draws a screen with buttons back to menu or on to pre_getitem, and shows the description text
 * below them in a smaller black style.
 */
using UnityEngine;

public class inspect_gui : MonoBehaviour {
	public GUISkin guiSkin;
	public GUISkin guiSkinsmaller;
	public string selected;
	public string description;
	// Use this for initialization
	void Start () {
		selected = PlayerPrefs.GetString("selectedSkin"); 
	}
	
	void OnGUI(){
		
		GUI.skin = guiSkin;
		GUI.color = Color.black;

		GUI.color = Color.white;
		if( GUI.Button(new Rect(Screen.width*.65f,Screen.height*.22f, Screen.width*.1f,Screen.height*.1f), "Menu"))
		{
			Application.LoadLevel("menu");
		} 
		if( GUI.Button(new Rect(Screen.width*.5f,Screen.height*.08f, Screen.width*.4f,Screen.height*.1f), "Get Another Character!"))
		{
			Application.LoadLevel("pre_getitem"); 		
		} 
		GUI.skin = guiSkinsmaller;
		GUI.color = Color.black;
		// The label starts at 10% of the width and is 90% wide, so it reaches the right edge: on a
		// 1000-pixel screen it spans 100 to 1000.
		GUI.Label( new Rect(Screen.width*.1f,Screen.height*.8f, Screen.width - Screen.width*.1f,Screen.height*.2f), description);
	}
}
