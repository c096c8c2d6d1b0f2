using UnityEngine;

public class timeCounter : MonoBehaviour {

	public float timer;
	public int myHealth;
	public GUISkin guiSkin;
	public string timerf;
	// Use this for initialization
	void Start () {
	
		// The reset keeps a leftover 0 from a previous run from ending this one on the first
		// frame.
		PlayerPrefs.SetInt("playerHealth", 20);
		myHealth = 20;
		// The timer resumes from the whole-number value stored in "scoreTimer".
		timer = PlayerPrefs.GetInt("scoreTimer");
	}
	
	// Update is called once per frame
	void Update () {
		myHealth = PlayerPrefs.GetInt("playerHealth");
		if (myHealth < 1) {
			PlayerPrefs.SetFloat("yourTime", timer);
			Application.LoadLevel("dead_Screen");
			}
		timer += Time.deltaTime;
	}
	void OnGUI() {
		GUI.skin = guiSkin;
		if(GUI.Button(new Rect (Screen.width * 0.8f, Screen.height * 0.05f, Screen.width * 0.1f, Screen.height * 0.08f),"Menu"))
			Application.LoadLevel("menu");
		GUI.Label(new Rect (Screen.width * 0.8f, Screen.height * 0.14f, Screen.width * 0.3f, Screen.height * 0.15f),"Health: " + myHealth);
		 // The shown time is rounded on each GUI pass, for example 12.3456 becomes
		 // 12.35; the running timer keeps its fraction.
		 float shown = Mathf.Round(timer * 100) / 100;
		timerf = shown.ToString();
		GUI.Label(new Rect (Screen.width * 0.15f, Screen.height * 0.05f, Screen.width * 0.3f, Screen.height * 0.15f),timerf);


	}
}
