/*
 * Swaps this object's sprite to the unlocked sprite once the campaign named in whichCampaign is
 * marked unlocked in PlayerPrefs. Start and Update both reload all ten unlock flags, so an unlock
 * saved elsewhere shows up on the next frame.
 */
using UnityEngine;

public class changesprite : MonoBehaviour {

	public Sprite unlocked;
	/// <summary>
	/// Must match one of "campaign1" to "campaign10" exactly; the default empty string matches
	/// none, so the sprite never changes.
	/// </summary>
	public string whichCampaign = "";
	private SpriteRenderer spriteRenderer;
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

	// Use this for initialization
	void Start () {
		// PlayerPrefs.GetInt returns 0 for a missing key, so a campaign that was never unlocked
		// reads as locked.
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

		spriteRenderer = GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
		// Reading again every frame is what picks up unlocks made while this object is alive.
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

		// Only a value of exactly 1 counts as unlocked, and the sprite is only ever set to
		// unlocked, so setting a flag back to 0 does not restore the first sprite.
		if (whichCampaign == "campaign1" && c1unlocked == 1)
			{
				spriteRenderer.sprite = unlocked;
			}  

		if (whichCampaign == "campaign2" && c2unlocked == 1)
		{
			spriteRenderer.sprite = unlocked;
		}  
		if (whichCampaign == "campaign3" && c3unlocked == 1)
		{
			spriteRenderer.sprite = unlocked;
		}  
		if (whichCampaign == "campaign4" && c4unlocked == 1)
		{
			spriteRenderer.sprite = unlocked;
		}  
		if (whichCampaign == "campaign5" && c5unlocked == 1)
		{
			spriteRenderer.sprite = unlocked;
		}  
		if (whichCampaign == "campaign6" && c6unlocked == 1)
		{
			spriteRenderer.sprite = unlocked;
		}
		if (whichCampaign == "campaign7" && c7unlocked == 1)
		{
			spriteRenderer.sprite = unlocked;
		}  
		if (whichCampaign == "campaign8" && c8unlocked == 1)
		{
			spriteRenderer.sprite = unlocked;
		}  
		if (whichCampaign == "campaign9" && c9unlocked == 1)
		{
			spriteRenderer.sprite = unlocked;
		}  
		if (whichCampaign == "campaign10" && c10unlocked == 1)
		{
			spriteRenderer.sprite = unlocked;
		}  
	}
}
