/*
 * Handles menu item clicks. Items 0 to 2 load playnow, charselect or pre_getitem, and item 3 shows
 * an ad that adds two coins when it is watched to the end.
 */
using UnityEngine;

public class clickerObjectmenu : MonoBehaviour {
	
	
	public GUISkin guiSkin;
	public int coins;
	public AudioClip chaching;
	
	AudioSource audio;
	// Use this for initialization
	
	void Start () {
		 audio = GetComponent<AudioSource>();
		coins = PlayerPrefs.GetInt("coins");
	}

	void Awake ()
	{
		LevelMenu2D.I.OnItemClicked+= OnItemClicked;

	}

	
	
	
	
	void OnItemClicked(int itemIndex, GameObject itemObject)
	{
		if(itemIndex == 0) {
						Application.LoadLevel("playnow");
				}if(itemIndex == 1) {
			Application.LoadLevel("charselect");
		}if(itemIndex == 2) {
			Application.LoadLevel("pre_getitem");
		}
		if(itemIndex == 3) {
			ShowAdvertisement();
		} 
	}

	#region Extra Life


	public void ShowAdvertisement()
	{
		if (UnityEngine.Advertisements.Advertisement.isReady())
		{
			var options = new UnityEngine.Advertisements.ShowOptions { pause = true };
			// The result is compared as text, so only Finished and Skipped are handled; any other
			// result changes nothing.
			options.resultCallback = result => {                                 
				//results
				if (result.ToString() == "Finished")
				{
					OnAdvertisementFinished();
				}
				
				if (result.ToString() == "Skipped")
				{
					OnAdvertisementSkipped();
				}
			};
			
			UnityEngine.Advertisements.Advertisement.Show(null, options);
		}
	}

	public void OnAdvertisementFinished()
	{
		// Adds 2 to the count read in Start and saves it, so 5 coins become 7.
		coins  = coins + 2;
		PlayerPrefs.SetInt("coins",coins);
		audio.PlayOneShot(chaching,.7f);
	}

	public void OnAdvertisementSkipped()
	{
		Application.LoadLevel("menu");
	}

	#endregion
}
