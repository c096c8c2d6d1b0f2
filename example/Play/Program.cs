// The start: does Unity's part for the game. It opens the title, then reads commands, one a line,
// until their end or `quit`: a button's text presses it, `item N` touches item N of the scene's
// menu, `wait N` runs N frames, `skip` skips the next ad. After each it prints the scene's name and
// what OnGUI drew, and the items of its menu.
using System;
using UnityEngine;
using UnityEngine.Advertisements;

public static class Program {

	public static void Main () {
		Scenes.Register();
		Host.Load("title");
		Host.Frame();
		Show();
		string line;
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit") {
			Run(line.Trim());
			Show();
		}
	}

	static void Run (string command) {
		string[] words = command.Split(' ');
		int n;
		if (words.Length == 2 && words[0] == "wait" && int.TryParse(words[1], out n)) {
			for (int i = 0; i < n; i++) {
				Host.Frame();
			}
			return;
		}
		if (command == "skip") {
			Advertisement.skipNext = true;
			return;
		}
		if (words.Length == 2 && words[0] == "item" && int.TryParse(words[1], out n)) {
			if (!LevelMenu2D.I || n < 0 || n >= LevelMenu2D.I.items.Count) {
				Console.WriteLine("no item " + n + " here");
				return;
			}
			LevelMenu2D.I.TouchItem(n);
			Host.Frame();
		}
		else if (!Host.Press(command)) {
			Console.WriteLine("no button \"" + command + "\" here");
		}
		// A scene loaded at the end of that frame draws in this one.
		Host.Frame();
	}

	static void Show () {
		Console.WriteLine("== " + Application.loadedLevelName);
		foreach (string drawn in Host.drawn) {
			Console.WriteLine("   " + drawn);
		}
		for (int i = 0; LevelMenu2D.I && i < LevelMenu2D.I.items.Count; i++) {
			Console.WriteLine("   item " + i + ": " + LevelMenu2D.I.items[i].name);
		}
	}
}
