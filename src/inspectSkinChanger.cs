/*
 * Reads the selectedSkin string from PlayerPrefs at start and marks the matching character
 * unlocked. Every frame it then applies the chosen texture to this object's material.
 */
using UnityEngine;

public class inspectSkinChanger : MonoBehaviour {
	public Texture skin1;
	public Texture skin2;
	public Texture skin3;
	public Texture skin4;
	public Texture skin5;
	public Texture skin6;
	public Texture skin7;
	public Texture skin8;
	
	public string selectedSkin;
	public Texture theSkin;
	
	// Use this for initialization
	void Start () {
		selectedSkin = PlayerPrefs.GetString("selectedSkin");
		
		
		// Skin string N sets flag c(N+1) and uses texture skinN; for example "3" sets c4unlocked
		// and skin3. An empty or unknown value unlocks nothing and leaves theSkin unchanged.
		if(selectedSkin == "1") {
			PlayerPrefs.SetInt("c2unlocked",1);
			theSkin = skin1;
		}
		if(selectedSkin == "2") {
			PlayerPrefs.SetInt("c3unlocked",1);
			theSkin = skin2;
		}
		if(selectedSkin == "3") {
			PlayerPrefs.SetInt("c4unlocked",1);
			theSkin = skin3;
		}
		if(selectedSkin == "4") {
			PlayerPrefs.SetInt("c5unlocked",1);
			theSkin = skin4;
		}
		if(selectedSkin == "5") {
			PlayerPrefs.SetInt("c6unlocked",1);
			theSkin = skin5;
		}		
		if(selectedSkin == "6") {
			theSkin = skin6;
			PlayerPrefs.SetInt("c7unlocked",1);
		}
		
		
		
		if(selectedSkin == "7") {
			PlayerPrefs.SetInt("c8unlocked",1);
			theSkin = skin7;
		}
		if(selectedSkin == "8") {
			PlayerPrefs.SetInt("c9unlocked",1);
			theSkin = skin8;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		renderer.material.SetTexture("_MainTex",theSkin);
		
		
		
	}
}
