using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// One test a job, each through the scene as the start builds it.
public class JobTests {

	/// <summary>
	/// Replaced on each Open, so it holds only what the current test printed.
	/// </summary>
	public static StringWriter output;

	// Fresh saved values, then what saved sets; loads the scene and runs its first frame. What is
	// printed goes to output.
	public static void Open (string scene, Action saved = null) {
		// Cleared before saved runs, so the scene wakes with only what saved set.
		PlayerPrefs.DeleteAll();
		if (saved != null) {
			saved();
		}
		// A skip left over from an earlier test would otherwise skip this test's ad.
		UnityEngine.Advertisements.Advertisement.skipNext = false;
		Console.SetOut(output = new StringWriter());
		Scenes.Register();
		// Load marks every object from the previous test destroyed before building this scene.
		Host.Load(scene);
		Host.Frame();
	}

	public static void Frames (int count) {
		for (int i = 0; i < count; i++) {
			Host.Frame();
		}
	}

	public static void Touch (int item) {
		// The first frame ends by loading any scene the touch asked for; the second runs that
		// scene's Start and OnGUI.
		LevelMenu2D.I.TouchItem(item);
		Frames(2);
	}

	[Fact]
	public void TheStartPlaysFromTheTitle () {
		Open("title");
		// Main registers and loads the title itself; Open here only resets saved values and
		// catches the output.
		Console.SetIn(new StringReader("Start!\nitem 3\nitem 2\nGet character!\n"));
		Program.Main();
		Assert.Equal("getitem", Application.loadedLevelName);
		Assert.Equal(0, PlayerPrefs.GetInt("coins"));
	}

	[Theory]
	[InlineData(0, "playnow")]
	[InlineData(1, "charselect")]
	[InlineData(2, "pre_getitem")]
	public void MenuItemsOpenTheirScenes (int item, string scene) {
		Open("Menu");
		Touch(item);
		Assert.Equal(scene, Application.loadedLevelName);
	}

	[Fact]
	public void MenuAdGivesTwoCoins () {
		Open("Menu", () => PlayerPrefs.SetInt("coins", 1));
		Touch(3);
		Assert.Equal(3, PlayerPrefs.GetInt("coins"));
		Assert.Contains("(sound: chaching)", output.ToString());
	}

	[Fact]
	public void UnlockedCharacterPlaysWithItsSkin () {
		Open("charselect", () => PlayerPrefs.SetInt("c3unlocked", 1));
		Frames(1);
		Assert.Null(GameObject.Find("lock 3"));
		Assert.NotNull(GameObject.Find("lock 4"));
		Touch(2);
		Assert.Equal("playnow", Application.loadedLevelName);
		Assert.Equal(2, PlayerPrefs.GetInt("SelectedSkin"));
	}

	[Fact]
	public void UnlockScreenSellsADraw () {
		Open("pre_getitem", () => PlayerPrefs.SetInt("coins", 3));
		Assert.Contains("2 coins", Host.drawn);
		Assert.Contains("Coins: 3", Host.drawn);
		// True only when a button with this text was drawn in that frame.
		Assert.True(Host.Press("Get character!"));
		Assert.Equal("getitem", Application.loadedLevelName);
		Assert.Equal(1, PlayerPrefs.GetInt("coins"));
	}

	[Fact]
	public void TheDrawStopsAndOpensTheInspectRoom () {
		Open("getitem");
		Assert.DoesNotContain("2 coins", Host.drawn);
		GameObject block = GameObject.Find("block 0");
		// Capped at 1500 frames, 25 seconds at 1/60 each, so a draw that never ends fails the
		// assertion instead of hanging.
		for (int i = 0; i < 1500 && Application.loadedLevelName == "getitem"; i++) {
			Host.Frame();
		}
		Assert.Equal("inspect_room", Application.loadedLevelName);
		Assert.Equal(0, PlayerPrefs.GetInt("movementSpeed"));
		// The block reads false because loading the next scene marked it destroyed.
		Assert.False(block);
		Assert.Contains("(sound: whoosh)", output.ToString());
		Assert.Matches("^[1-8]$", PlayerPrefs.GetString("selectedSkin"));
	}

	[Fact]
	public void InspectRoomUnlocksAndShowsTheDrawnSkin () {
		Open("inspect_room", () => PlayerPrefs.SetString("selectedSkin", "5"));
		Assert.Equal(1, PlayerPrefs.GetInt("c6unlocked"));
		Assert.Equal("skin5", GameObject.Find("room").GetComponent<Renderer>().material.GetTexture("_MainTex").name);
		Assert.True(Host.Press("Get Another Character!"));
		Assert.Equal("pre_getitem", Application.loadedLevelName);
	}

	[Fact]
	public void GetCoinsAdGivesTwoCoins () {
		Open("GetCoins", () => PlayerPrefs.SetInt("coins", 5));
		Assert.True(Host.Press("Watch Now!"));
		Frames(1);
		Assert.Equal(7, PlayerPrefs.GetInt("coins"));
		Assert.Contains("Coins: 7", Host.drawn);
	}

	[Fact]
	public void PlayRunsUntilThePlayerEntersThePortal () {
		Open("playnow", () => PlayerPrefs.SetInt("playerHealth", 3));
		// With Open's frame, 60 frames make one second; car 1 has moved from x 20 to -40.
		Frames(59);
		Assert.Contains("Health: 20", Host.drawn);
		Assert.Equal("1", Host.drawn[2]);
		Assert.Equal(-40, GameObject.Find("car 1").transform.position.x);
		Frames(250);
		Assert.Equal("campaigns", Application.loadedLevelName);
	}

	[Fact]
	public void CampaignsShowTheUnlockedOnes () {
		Open("campaigns");
		// Set after loading, so the scripts only see it in the next frame.
		PlayerPrefs.SetInt("c2unlocked", 1);
		Frames(1);
		Assert.Equal("campaign2 unlocked", GameObject.Find("campaign2").GetComponent<SpriteRenderer>().sprite.name);
		Assert.Equal("campaign3 locked", GameObject.Find("campaign3").GetComponent<SpriteRenderer>().sprite.name);
	}
}
