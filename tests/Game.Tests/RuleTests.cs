/*
 * Xunit facts drive game scenes through helpers imported from JobTests. Each fact opens a level,
 * sometimes seeding PlayerPrefs first, then touches menu items, presses labelled buttons or steps
 * frames. It then asserts on the loaded level name, PlayerPrefs values, objects found by name and
 * captured output.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;
using static JobTests;

// The rules and branches the jobs rest on.
public class RuleTests {

	[Fact]
	public void CharacterSelectIgnoresLockedOnesAndAlwaysPlaysTheFirst () {
		Open("charselect");
		// Touching item 3 must leave charselect loaded, while item 0 starts playnow and stores
		// skin 0.
		Touch(3);
		Assert.Equal("charselect", Application.loadedLevelName);
		Touch(0);
		Assert.Equal("playnow", Application.loadedLevelName);
		Assert.Equal(0, PlayerPrefs.GetInt("SelectedSkin"));
	}

	[Fact]
	public void TooFewCoinsForADrawOpenGetCoins () {
		// The callback seeds one coin before the scene starts, and the count staying at 1 shows no
		// draw was paid for.
		Open("pre_getitem", () => PlayerPrefs.SetInt("coins", 1));
		Host.Press("Get character!");
		Assert.Equal("GetCoins", Application.loadedLevelName);
		Assert.Equal(1, PlayerPrefs.GetInt("coins"));
	}

	[Fact]
	public void SkippedAdsGiveNoCoins () {
		Open("Menu");
		GameObject menu = GameObject.Find("menu");
		Advertisement.skipNext = true;
		Touch(3);
		Assert.Equal("Menu", Application.loadedLevelName);
		// A different menu object shows that Menu was reloaded, not left standing.
		Assert.NotSame(menu, GameObject.Find("menu"));
		Open("GetCoins");
		Advertisement.skipNext = true;
		Host.Press("Watch Now!");
		Assert.Equal("GetCoins", Application.loadedLevelName);
		Assert.Contains("ad  skipped", output.ToString());
		Assert.Equal(0, PlayerPrefs.GetInt("coins"));
	}

	[Fact]
	public void MenuItemFadesOutAndBack () {
		Open("Menu");
		Material material = GameObject.Find("free coins").GetComponent<Renderer>().material;
		LevelMenu2D.I.TouchItem(3);
		// Alpha is near 0.5 after 60 frames, 0 after 120 and back to 1 after 181.
		Frames(60);
		Assert.InRange(material.color.a, 0.4f, 0.6f);
		Frames(60);
		Assert.Equal(0, material.color.a, 3);
		Frames(61);
		Assert.Equal(1, material.color.a);
	}

	[Fact]
	public void NoHealthSavesTheTimeAndEnds () {
		Open("playnow");
		// Health drops after 59 frames, so with the next frame yourTime holds 1 after 60 frames in
		// all.
		Frames(59);
		PlayerPrefs.SetInt("playerHealth", 0);
		Frames(1);
		Assert.Equal("dead_Screen", Application.loadedLevelName);
		Assert.Equal(1, PlayerPrefs.GetFloat("yourTime"), 3);
	}

	[Fact]
	public void TheEndRemovesWholeBlocksAndCars () {
		Open("getitem");
		GameObject.Find("block 0").transform.position = new Vector3(-15, 0, 0);
		Frames(1);
		Assert.Null(GameObject.Find("block 0"));
		Assert.Null(GameObject.Find("hitbox 0"));
		Open("playnow");
		GameObject.Find("car 1").transform.position = new Vector3(-200, 1, 0);
		Frames(1);
		Assert.Null(GameObject.Find("car 1"));
		Assert.Null(GameObject.Find("car 1 wheel"));
		Assert.Contains("killed car", output.ToString());
	}

	[Fact]
	public void CarsGoAfter450Frames () {
		Open("playnow");
		// Setting the timer straight to 450 skips the wait, and only car 1 must go.
		GameObject.Find("car 1").GetComponent<movecar_left>().timer = 450;
		Frames(1);
		Assert.Null(GameObject.Find("car 1"));
		Assert.NotNull(GameObject.Find("car 2"));
	}

	[Fact]
	public void WheelsSitOnTheGroundOrHangAndLeaveSlipMarks () {
		Open("playnow");
		Frames(2);
		Assert.Equal(0, GameObject.Find("car 1 wheel").transform.position.y, 3);
		Assert.NotNull(GameObject.Find("slip mark(Clone)"));
		GameObject.Find("road").transform.position = new Vector3(0, -10, 0);
		Frames(1);
		// With the road 10 units lower, the wheel hangs at -0.1 instead of resting at 0.
		Assert.Equal(-0.1f, GameObject.Find("car 1 wheel").transform.position.y, 3);
	}

	[Fact]
	public void DrawnBlocksSinkOffTheGroundAndSetTheSkinUnderThePointer () {
		Open("getitem");
		GameObject block = GameObject.Find("block 1");
		// Item 4 is set before the first frame, so the block shows skin4 and stores "4" once it is
		// moved to the origin.
		block.GetComponent<changegetSprite>().selectedItem = 4;
		Frames(1);
		block.transform.position = new Vector3(0, 0, 0);
		Frames(1);
		Assert.Equal("4", PlayerPrefs.GetString("selectedSkin"));
		Assert.Equal("skin4", block.GetComponent<SpriteRenderer>().sprite.name);
		block.transform.position = new Vector3(8, 5, 0);
		Frames(30);
		Assert.True(block.transform.position.y < 5);
		Assert.Equal(0, GameObject.Find("block 2").transform.position.y);
	}
}
