using UnityEngine;

public class statsprefs : MonoBehaviour
{
	
	public 	int whichAK;
	public 	int whichDeagle;
	public 	int whichm4;
	public 	int whichMini;
	public 	int whichKnife;
	// Use this for initialization
	void Start ()
	{
		
		// Health is reset to 20 whenever this object starts.
		PlayerPrefs.SetInt("playerHealth", 20);

		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		
	}
}
