// The scenes, which Unity would load from its own files: each is built here from GameObjects that
// carry the game's scripts, with blank placeholder art (named sprites, textures and sounds).
using UnityEngine;

public static class Scenes {

	public static void Register () {
		Host.Register("title", Title);
		Host.Register("Menu", Menu);
		Host.Register("charselect", CharacterSelect);
		Host.Register("pre_getitem", Unlock);
		Host.Register("getitem", Draw);
		Host.Register("inspect_room", InspectRoom);
		Host.Register("GetCoins", GetCoins);
		Host.Register("playnow", Play);
		Host.Register("campaigns", Campaigns);
		Host.Register("dead_Screen", () => {});
	}

	static GameObject Place (string name, float x, float y, Transform parent = null) {
		GameObject o = new GameObject(name);
		o.transform.position = new Vector3(x, y, 0);
		o.transform.parent = parent;
		return o;
	}

	// An object with a box collider of that width and height, centred on it.
	static GameObject Box (string name, float x, float y, float width, float height, string tag = "Untagged", Transform parent = null) {
		GameObject o = Place(name, x, y, parent);
		o.tag = tag;
		o.AddComponent<BoxCollider>().size = new Vector3(width, height, 1);
		return o;
	}

	// A menu of items with sprites, on one object with the LevelMenu2D, added first so that the
	// scripts that listen to it find it when they wake.
	static GameObject Items (string name, params string[] items) {
		GameObject menu = new GameObject(name);
		LevelMenu2D levelMenu = menu.AddComponent<LevelMenu2D>();
		foreach (string item in items) {
			GameObject o = new GameObject(item);
			o.AddComponent<SpriteRenderer>().sprite = new Sprite { name = item };
			levelMenu.items.Add(o);
		}
		return menu;
	}

	// Placeholder art in a script's fields skin1 to skin8.
	static void Skins<T> (MonoBehaviour script) where T : Object, new() {
		for (int n = 1; n <= 8; n++) {
			script.GetType().GetField("skin" + n).SetValue(script, new T { name = "skin" + n });
		}
	}

	static void Title () {
		new GameObject("title").AddComponent<guiButton>();
	}

	static void Menu () {
		GameObject menu = Items("menu", "play", "characters", "unlock", "free coins");
		menu.AddComponent<AudioSource>();
		menu.AddComponent<clickerObjectmenu>().chaching = new AudioClip { name = "chaching" };
		menu.AddComponent<ClickerScripter>();
	}

	// Character N - 1 has a lock cover tagged N, which goes once cNunlocked is 1.
	static void CharacterSelect () {
		Items("characters", "character 0", "character 1", "character 2", "character 3", "character 4",
			"character 5", "character 6", "character 7", "character 8").AddComponent<clickerObject>();
		for (int n = 2; n <= 9; n++) {
			GameObject cover = new GameObject("lock " + n);
			cover.tag = n.ToString();
			cover.AddComponent<charselectchanger>();
		}
	}

	static void Unlock () {
		new GameObject("unlock").AddComponent<guiButtonsgetitem>();
	}

	// Blocks stand on the ground in a row right of the pointer and scroll left through it; the
	// ground ends a little before the end, which removes them.
	static void Draw () {
		GameObject draw = new GameObject("draw");
		draw.AddComponent<guiButtonsgetitem>();
		draw.AddComponent<speedController>();
		Box("pointer", 0, 0, 0.1f, 1).AddComponent<tagcollider>().whoosh = new AudioClip { name = "whoosh" };
		Box("ground", 95, -1, 200, 1.2f, "ground");
		Box("end", -15, 0, 1, 10).AddComponent<deathtouch>();
		for (int i = 0; i < 80; i++) {
			GameObject block = Box("block " + i, 2 + 2 * i, 0, 1.8f, 1);
			block.AddComponent<SpriteRenderer>();
			changegetSprite skin = block.AddComponent<changegetSprite>();
			skin.self = block;
			Skins<Sprite>(skin);
			block.AddComponent<moveleft>();
			block.AddComponent<gravitycheck>();
			Box("hitbox " + i, 2 + 2 * i, 0, 1.8f, 1, "itemblock", block.transform);
		}
	}

	static void InspectRoom () {
		GameObject room = new GameObject("room");
		room.AddComponent<Renderer>();
		inspectSkinChanger skin = room.AddComponent<inspectSkinChanger>();
		Skins<Texture>(skin);
		room.AddComponent<inspect_gui>();
	}

	static void GetCoins () {
		new GameObject("coins").AddComponent<getcoins>();
	}

	// Cars drive left along the road to its end; the player rides the last one into the portal,
	// which stands before the end.
	static void Play () {
		GameObject stats = new GameObject("stats");
		stats.AddComponent<statsprefs>();
		stats.AddComponent<timeCounter>();
		Box("road", 0, -1, 600, 1, "ground");
		Box("end", -200, 0, 1, 20).AddComponent<deathtouch>();
		Box("portal", -150, 0, 1, 20).AddComponent<transportLevel>();
		GameObject slipMark = new GameObject("slip mark");
		Car("car 1", 20, slipMark);
		GameObject player = Box("player", 120, 2, 1, 1, "Player", Car("car 2", 120, slipMark).transform);
		player.AddComponent<hitplaya>();
		player.AddComponent<playerHealth>();
	}

	// Its wheels' centres are in reach of the road.
	static GameObject Car (string name, float x, GameObject slipMark) {
		GameObject car = Box(name, x, 1, 4, 1.5f, "car");
		car.AddComponent<movecar_left>();
		for (int side = -1; side <= 1; side += 2) {
			WheelCollider collider = Place(name + " wheel collider", x + 1.5f * side, 0.2f, car.transform).AddComponent<WheelCollider>();
			collider.rpm = 100;
			WheelAlignment wheel = Place(name + " wheel", x + 1.5f * side, 0, car.transform).AddComponent<WheelAlignment>();
			wheel.CorrespondingCollider = collider;
			wheel.SlipPrefab = slipMark;
		}
		return car;
	}

	// Campaign N shows its unlocked sprite once cNunlocked is 1.
	static void Campaigns () {
		for (int n = 1; n <= 10; n++) {
			GameObject campaign = Place("campaign" + n, 2 * n, 0);
			campaign.AddComponent<SpriteRenderer>().sprite = new Sprite { name = "campaign" + n + " locked" };
			changesprite sprite = campaign.AddComponent<changesprite>();
			sprite.whichCampaign = "campaign" + n;
			sprite.unlocked = new Sprite { name = "campaign" + n + " unlocked" };
		}
	}
}
