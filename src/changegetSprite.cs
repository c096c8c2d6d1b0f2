/*
 * Picks one of eight skins at random at start. Every frame it applies the matching sprite and sets
 * the tag of the self object to that skin's number as a string, so the chosen skin can be told
 * apart by tag.
 */
using UnityEngine;

public class changegetSprite : MonoBehaviour {


	public GameObject self;
	public int randomItem;
	public int selectedItem;

	public Sprite skin1;
	public Sprite skin2;
	public Sprite skin3;
	public Sprite skin4;
	public Sprite skin5;
	public Sprite skin6;
	public Sprite skin7;
	public Sprite skin8;
	public int whichSkin;
	
	private SpriteRenderer spriteRenderer;

		// Use this for initialization
		void Start () {
		spriteRenderer = GetComponent<SpriteRenderer>();
		// The int overload of Random.Range excludes its upper bound, so this yields 1 to 8, and
		// the checks below copy it unchanged into selectedItem.
		randomItem = Random.Range(1,9);
		if (randomItem == 1)
				{
				selectedItem = 1;
				}

		if (randomItem == 2)
				{
				selectedItem = 2;
				}
		if (randomItem == 3)
			{
			selectedItem = 3;
			}

		if (randomItem == 4)
			{
			selectedItem = 4;
			}
		if (randomItem == 5)
			{
			selectedItem = 5;
			}

		if (randomItem == 6)
			{
			selectedItem = 6;
			}
		if (randomItem == 7)
			{
			selectedItem = 7;
			}

		if (randomItem == 8)
			{
			selectedItem = 8;
			}
		}
	
		// Update is called once per frame
		void Update () {

		// The tag goes on the self reference, while the sprite goes to this object's own renderer;
		// each of the tag strings "1" to "8" must exist in the project's tag list.
		whichSkin = selectedItem;

		if(whichSkin == 1)
			{
			self.gameObject.tag =  "1";
			spriteRenderer.sprite = skin1;
			}

		if(whichSkin == 2)
			{
			self.gameObject.tag =  "2";
			spriteRenderer.sprite = skin2;
			}


		if(whichSkin == 3)
			{
			self.gameObject.tag =  "3";
			spriteRenderer.sprite = skin3;
			}


		if(whichSkin == 4)
			{
			self.gameObject.tag =  "4";
			spriteRenderer.sprite = skin4;
			}


		if(whichSkin == 5)
			{
			self.gameObject.tag =  "5";
			spriteRenderer.sprite = skin5;
			}


		if(whichSkin == 6)
			{
			self.gameObject.tag =  "6";
			spriteRenderer.sprite = skin6;
			}


		if(whichSkin == 7)
			{
			self.gameObject.tag =  "7";
			spriteRenderer.sprite = skin7;
			}


		if(whichSkin == 8)
			{
			self.gameObject.tag =  "8";
			spriteRenderer.sprite = skin8;
			}
		}
}
