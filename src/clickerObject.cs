/*
 * Runs a character selection screen. Clicks on LevelMenu2D items pick a skin and start playnow,
 * but only for characters whose unlock flag is 1. Start and Update keep the cached coin count and
 * flags fresh from PlayerPrefs, and OnGUI draws buttons to Menu and pre_getitem.
 */
using UnityEngine;

public class clickerObject : MonoBehaviour {
	
	
	public GUISkin guiSkin;
	private int c1unlocked;
	private int c2unlocked;
	private int c3unlocked;
	private int c4unlocked;
	private int c5unlocked;
	private int c6unlocked;
	private int c7unlocked;
	private int c8unlocked;
	private int c9unlocked;
	private int c10unlocked;
	private int coins;
	
	// Use this for initialization
	void Start () {
		coins = PlayerPrefs.GetInt("coins");
		c1unlocked = PlayerPrefs.GetInt("c1unlocked");
		c2unlocked = PlayerPrefs.GetInt("c2unlocked");
		c3unlocked = PlayerPrefs.GetInt("c3unlocked");
		c4unlocked = PlayerPrefs.GetInt("c4unlocked");
		c5unlocked = PlayerPrefs.GetInt("c5unlocked");
		c6unlocked = PlayerPrefs.GetInt("c6unlocked");
		c7unlocked = PlayerPrefs.GetInt("c7unlocked");
		c8unlocked = PlayerPrefs.GetInt("c8unlocked");
		c9unlocked = PlayerPrefs.GetInt("c9unlocked");
		c10unlocked = PlayerPrefs.GetInt("c10unlocked");
	}
	/// <summary>
	/// This needs LevelMenu2D.I to be available when Awake runs; from then on the handler receives
	/// every item click.
	/// </summary>
	void Awake ()
	{
		LevelMenu2D.I.OnItemClicked+= OnItemClicked;
		
	}
	
	
	
	
	/// <summary>
	/// Item index N is gated by flag c(N+1): item 0 needs no flag, item 1 needs c2unlocked and item
	/// 8 needs c9unlocked. The index itself is saved as SelectedSkin, so clicking item 3 with
	/// c4unlocked at 1 saves 3 and loads playnow, while a locked item does nothing.
	/// </summary>
	void OnItemClicked(int itemIndex, GameObject itemObject)
	{
		if(itemIndex == 0) {
			PlayerPrefs.SetInt("SelectedSkin", 0); 
			Application.LoadLevel("playnow");
		}
		if(itemIndex == 1 && c2unlocked == 1) {
			PlayerPrefs.SetInt("SelectedSkin", 1); 
			Application.LoadLevel("playnow");
		}
		if(itemIndex == 2 && c3unlocked == 1) {
			PlayerPrefs.SetInt("SelectedSkin", 2); 
			Application.LoadLevel("playnow");
		}
		if(itemIndex == 3 && c4unlocked == 1) {
			PlayerPrefs.SetInt("SelectedSkin", 3); 
			Application.LoadLevel("playnow");
		}
		if(itemIndex == 4 && c5unlocked == 1) {
			PlayerPrefs.SetInt("SelectedSkin", 4); 
			Application.LoadLevel("playnow");
		}
		if(itemIndex == 5 && c6unlocked == 1) {
			PlayerPrefs.SetInt("SelectedSkin", 5); 
			Application.LoadLevel("playnow");
		}
		if(itemIndex == 6 && c7unlocked == 1) {
			PlayerPrefs.SetInt("SelectedSkin", 6); 
			Application.LoadLevel("playnow");
		}
		if(itemIndex == 7 && c8unlocked == 1) {
			PlayerPrefs.SetInt("SelectedSkin", 7); 
			Application.LoadLevel("playnow");
		}
		if(itemIndex == 8 && c9unlocked == 1) {
			PlayerPrefs.SetInt("SelectedSkin", 8); 
			Application.LoadLevel("playnow");
		}
	}
	
	/// <summary>
	/// Polling PlayerPrefs every frame lets unlocks written elsewhere take effect without reloading
	/// the scene.
	/// </summary>
	void Update () {
		coins = PlayerPrefs.GetInt("coins");
		c1unlocked = PlayerPrefs.GetInt("c1unlocked");
		c2unlocked = PlayerPrefs.GetInt("c2unlocked");
		c3unlocked = PlayerPrefs.GetInt("c3unlocked");
		c4unlocked = PlayerPrefs.GetInt("c4unlocked");
		c5unlocked = PlayerPrefs.GetInt("c5unlocked");
		c6unlocked = PlayerPrefs.GetInt("c6unlocked");
		c7unlocked = PlayerPrefs.GetInt("c7unlocked");
		c8unlocked = PlayerPrefs.GetInt("c8unlocked");
		c9unlocked = PlayerPrefs.GetInt("c9unlocked");
		c10unlocked = PlayerPrefs.GetInt("c10unlocked");
	}
	
	void GetCoins () {
		Application.LoadLevel("GetCoins");
	}
	
	void OnGUI(){
		GUI.skin = guiSkin;
		
		// Rects are fractions of the screen, so buttons scale with resolution; on a 1000x600
		// screen Menu sits at x=850, y=30, 100 by 60.
		if( GUI.Button(new Rect(Screen.width*.85f,Screen.height*.05f, Screen.width*.1f,Screen.height*.1f), "Menu"))
		{
			Application.LoadLevel("Menu");
		} 
		if( GUI.Button(new Rect(Screen.width*.5f,Screen.height*.05f, Screen.width*.3f,Screen.height*.1f), "Unlock New Characters"))
		{
			Application.LoadLevel("pre_getitem");	
		} 
	}
}
