/*
 * Draws the coin count and a Menu button. Outside the getitem scene it also shows a price label
 * and a button that spends 2 coins to load getItem, or sends the player to GetCoins when coins run
 * short.
 */
using UnityEngine;

public class guiButtonsgetitem : MonoBehaviour {


	public GUISkin guiSkin;
	private int coins;

	// Use this for initialization
	void Start () {
		coins = PlayerPrefs.GetInt("coins");
	}

	void OnGUI(){




		if(Application.loadedLevelName != "getitem") {
			GUI.Label (new Rect(Screen.width*.48f,Screen.height*.82f, Screen.width*.1f,Screen.height*.1f), "2 coins");
				}


		GUI.skin = guiSkin;
		
		if( GUI.Button(new Rect(Screen.width*.85f,Screen.height*.08f, Screen.width*.1f,Screen.height*.1f), "Menu"))
		{
			Application.LoadLevel("Menu");
		} 

		if(Application.loadedLevelName != "getitem") {
			if( GUI.Button(new Rect(Screen.width*.35f,Screen.height*.69f, Screen.width*.3f,Screen.height*.12f), "Get character!"))
			{
				// coins > 1 means at least 2, the price, so a player with 3 coins keeps 1. The
				// return ends this OnGUI pass once the scene change is requested.
				if(coins > 1)
					{
					coins = coins - 2;
					PlayerPrefs.SetInt("coins", coins);
					Application.LoadLevel("getItem");
					return;
					}
				else if(coins < 2)
					{
					Application.LoadLevel("GetCoins");
				     }
			} 
		}
		GUI.Label (new Rect(Screen.width*.6f,Screen.height*.08f, Screen.width*.3f,Screen.height*.1f), "Coins: " + coins);

	
	}
}
