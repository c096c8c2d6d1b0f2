// Stand-in for Unity's engine (UnityEngine): the immediate-mode GUI, which records what is drawn,
// and plain rendering and sound (no pixels; a sound played writes a line naming its clip).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static Color black { get { return new Color(0, 0, 0, 1); } }
		public static Color white { get { return new Color(1, 1, 1, 1); } }
	}

	public static class Screen
	{
		public static int width { get { return 1920; } }
		public static int height { get { return 1080; } }
	}

	public class GUISkin : Object
	{
	}

	public static class GUI
	{
		public static GUISkin skin;
		public static Color color = Color.white;

		// True in the frame in which the host presses the button with this text.
		public static bool Button(Rect position, string text)
		{
			Host.drawn.Add("[" + text + "]");
			if (Host.pressed != text) return false;
			Host.pressed = null;
			return true;
		}

		public static void Label(Rect position, string text) { Host.drawn.Add(text); }
	}

	public class Sprite : Object
	{
	}

	public class Texture : Object
	{
	}

	public class Material : Object
	{
		public Color color = Color.white;
		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

		public void SetTexture(string name, Texture texture) { textures[name] = texture; }
		public Texture GetTexture(string name) { return textures.TryGetValue(name, out Texture t) ? t : null; }
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip, float volumeScale) { Console.WriteLine("(sound: " + clip.name + ")"); }
	}
}
