// Stand-in for the Unity engine's player services that the game's scripts call: camera,
// input (set by the host), time, application, log, saved preferences, animator and audio.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// An orthographic camera: the screen's centre looks at the camera's x and y, and
	/// orthographicSize is half the screen's height in world units.
	/// </summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5;
		public int pixelWidth = 1280, pixelHeight = 720;

		/// <summary>The active camera tagged MainCamera.</summary>
		public static Camera main {
			get { return Engine.Enabled<Camera> ().Find (c => c.tag == "MainCamera"); }
		}

		float unit { get { return 2 * orthographicSize / pixelHeight; } }

		/// <summary>z is the distance in front of the camera.</summary>
		public Vector3 ScreenToWorldPoint (Vector3 position)
		{
			Vector3 c = transform.position;
			return new Vector3 (c.x + (position.x - pixelWidth / 2f) * unit, c.y + (position.y - pixelHeight / 2f) * unit, c.z + position.z);
		}

		public Vector3 WorldToScreenPoint (Vector3 position)
		{
			Vector3 c = transform.position;
			return new Vector3 ((position.x - c.x) / unit + pixelWidth / 2f, (position.y - c.y) / unit + pixelHeight / 2f, position.z - c.z);
		}

		public Ray ScreenPointToRay (Vector3 position)
		{
			return new Ray (ScreenToWorldPoint (new Vector3 (position.x, position.y, 0)), Vector3.forward);
		}
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	/// <summary>The host sets the pointer, its buttons and the touches.</summary>
	public static class Input
	{
		public static Vector3 mousePosition;
		public static bool[] mouseButtons = new bool[3];
		public static Touch[] touches = new Touch[0];

		public static int touchCount { get { return touches.Length; } }

		public static bool GetMouseButton (int button) { return mouseButtons [button]; }

		public static Touch GetTouch (int index) { return touches [index]; }
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";

		/// <summary>The scene changes at the end of the frame.</summary>
		public static void LoadLevel (string name) { Engine.levelToLoad = name; }

		public static void Quit () { Engine.quit = true; }

		/// <summary>Prints the address; opens nothing.</summary>
		public static void OpenURL (string url) { Console.WriteLine ("OpenURL " + url); }
	}

	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine (message); }
	}

	/// <summary>
	/// Saved integers: Save writes them to PlayerPrefs.txt in the working folder, and the next
	/// start reads them back.
	/// </summary>
	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		static readonly Dictionary<string, int> ints = File.Exists (file)
			? File.ReadAllLines (file).Select (l => l.Split ('=')).ToDictionary (p => p [0], p => int.Parse (p [1]))
			: new Dictionary<string, int> ();

		public static bool HasKey (string key) { return ints.ContainsKey (key); }

		public static int GetInt (string key) { return ints.TryGetValue (key, out int v) ? v : 0; }

		public static void SetInt (string key, int value) { ints [key] = value; }

		public static void Save ()
		{
			File.WriteAllLines (file, ints.OrderBy (p => p.Key).Select (p => p.Key + "=" + p.Value));
		}

		public static void DeleteAll ()
		{
			ints.Clear ();
			File.Delete (file);
		}
	}

	/// <summary>Keeps the parameters the scripts set, readable back; plays nothing.</summary>
	public class Animator : Behaviour
	{
		readonly Dictionary<string, float> floats = new Dictionary<string, float> ();
		readonly Dictionary<string, int> ints = new Dictionary<string, int> ();
		readonly HashSet<string> triggers = new HashSet<string> ();

		public void SetTrigger (string name) { triggers.Add (name); }

		public bool GetBool (string name) { return triggers.Contains (name); }

		public void SetFloat (string name, float value) { floats [name] = value; }

		public float GetFloat (string name) { return floats.TryGetValue (name, out float v) ? v : 0; }

		public void SetInteger (string name, int value) { ints [name] = value; }

		public int GetInteger (string name) { return ints.TryGetValue (name, out int v) ? v : 0; }
	}

	public class AudioClip : Object
	{
		public float length = 1;
	}

	/// <summary>A clip plays for its length from Play on.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		double playedAt = double.NegativeInfinity;

		public bool isPlaying { get { return clip != null && Engine.now - playedAt < clip.length; } }

		public void Play () { playedAt = Engine.now; }
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class Sprite : Object
	{
	}

	public class SpriteRenderer : Behaviour
	{
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }

		void Authenticate (Action<bool> callback);
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }

		void ReportScore (long score, string board, Action<bool> callback);
	}
}

namespace UnityEngine
{
	/// <summary>The platform that PlayGamesPlatform.Activate makes active.</summary>
	public static class Social
	{
		public static SocialPlatforms.ISocialPlatform Active;

		public static SocialPlatforms.ILocalUser localUser { get { return Active.localUser; } }

		public static void ReportScore (long score, string board, Action<bool> callback)
		{
			Active.ReportScore (score, board, callback);
		}
	}
}
