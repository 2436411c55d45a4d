// Stand-in for the Unity engine: only the members that the game's scripts call, and the few that
// the console player (player/) sets to play the engine's part. Nothing here draws or plays.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public override string ToString() { return "(" + x + ", " + y + ")"; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b) : this(r, g, b, 1) { }
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public override string ToString() { return "RGBA(" + r.ToString("0.###") + ", " + g.ToString("0.###") + ", " + b.ToString("0.###") + ", " + a.ToString("0.###") + ")"; }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public class Sprite
	{
		public string name;
	}

	public class Transform
	{
		public Vector3 localPosition;
	}

	public class RectTransform : Transform
	{
		public Vector2 sizeDelta;
	}

	public class GameObject
	{
		public string name;
		public bool active = true;
		public readonly RectTransform transform = new RectTransform();
	}

	public class MonoBehaviour
	{
		public GameObject gameObject = new GameObject();
		public Transform transform { get { return gameObject.transform; } }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>The maximum is excluded, as in Unity's int overload.</summary>
		public static int Range(int min, int max) { return random.Next(min, max); }
	}

	/// <summary>Kept in a file in the working directory, so that the next start finds them.</summary>
	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, int> prefs;

		static Dictionary<string, int> Prefs()
		{
			if (prefs == null) {
				prefs = new Dictionary<string, int>();
				if (File.Exists(file)) {
					foreach (string line in File.ReadAllLines(file)) {
						string[] kv = line.Split('=');
						prefs[kv[0]] = int.Parse(kv[1]);
					}
				}
			}
			return prefs;
		}

		public static int GetInt(string key)
		{
			int value;
			return Prefs().TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Prefs()[key] = value;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> kv in prefs) {
				lines.Add(kv.Key + "=" + kv.Value);
			}
			File.WriteAllLines(file, lines);
		}

		public static void DeleteAll()
		{
			prefs = new Dictionary<string, int>();
			File.Delete(file);
		}
	}

	public static class Resources
	{
		/// <summary>A Sprite named after the file when Resources/PATH.png lies beside the program, else null.</summary>
		public static T Load<T>(string path) where T : Sprite, new()
		{
			if (!File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png"))) {
				return null;
			}
			T sprite = new T();
			sprite.name = Path.GetFileName(path);
			return sprite;
		}
	}

	public enum RuntimePlatform { LinuxPlayer, IPhonePlayer }

	public static class Application
	{
		/// <summary>The level asked for; the player loads it once the current frame or call is over.</summary>
		public static string levelToLoad;
		public static bool quitting;

		public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }

		public static void LoadLevel(string name) { levelToLoad = name; }
		public static void Quit() { quitting = true; }
		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class GUI
	{
		/// <summary>The label of the button that the player presses in this OnGUI pass.</summary>
		public static string pressed;

		public static bool Button(Rect position, string text) { return text == pressed; }
	}
}
