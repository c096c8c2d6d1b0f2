/*
 * Shows a coin screen with a button that plays an ad and a button that returns to the Menu scene.
 * The coin count is read from PlayerPrefs once, at start. A finished ad adds two coins and saves
 * them, and a skipped ad only logs.
 */
using UnityEngine;

public class getcoins : MonoBehaviour {
 
	public GUISkin guiSkin;
	public GUISkin guiSkin2;
	public int coins;
	// Use this for initialization
	void Start () {
		// GetInt returns 0 when the key is absent, so a new player starts with no coins.
		coins = PlayerPrefs.GetInt("coins");
	}
	
	void OnGUI () {
		
		GUI.skin = guiSkin;
		GUI.Label(new Rect (Screen.width * 0.6f, Screen.height * 0.1f, Screen.width * 0.3f, Screen.height * 0.15f),"Coins: " + coins);
		
		if(GUI.Button(new Rect (Screen.width * 0.15f, Screen.height * 0.38f, Screen.width * 0.3f, Screen.height * 0.4f),"Watch Now!")) {
			ShowAdvertisement();
		}
		
		if(GUI.Button(new Rect (Screen.width * 0.85f, Screen.height * 0.1f, Screen.width * 0.1f, Screen.height * 0.1f),"Menu")) {
			Application.LoadLevel("Menu");
		}
		// The second skin styles only the instruction label, and the first is restored afterwards.
		GUI.skin = guiSkin2;
		GUI.Label(new Rect (Screen.width * 0.53f, Screen.height * 0.42f, Screen.width * 0.3f, Screen.height * 0.4f),"Touch the button on your left to watch a short video and recieve 2 coins!");
		GUI.skin = guiSkin;
	}
	
	
	public void ShowAdvertisement () {
     // If no ad is ready, the tap does nothing and coins stay unchanged.
     if (UnityEngine.Advertisements.Advertisement.isReady()) {
         UnityEngine.Advertisements.ShowOptions opt = new UnityEngine.Advertisements.ShowOptions();
         opt.pause = true;
         opt.resultCallback = (UnityEngine.Advertisements.ShowResult result) => {
             // The result is matched by its name, so other results, such as Failed, reach neither
             // handler.
             if(result.ToString() == "Finished") {
				 OnAdvertisementFinished();
             }
             if(result.ToString() == "Skipped") {
				 OnAdvertisementSkipped();
             }
			};
         UnityEngine.Advertisements.Advertisement.Show(null,opt);
     }
 }
 
 public void OnAdvertisementFinished () {
	 print("ad done, get coins");
	 // For example, 5 stored coins become 7 and are saved at once.
	 coins = coins +2;
	 PlayerPrefs.SetInt("coins",coins);
 }
 
 public void OnAdvertisementSkipped () {
	 print("ad  skipped");
 }
}
