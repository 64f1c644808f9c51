// The player's actions, passed on as the engine passes on taps and drags:
//   tap NAME        the active button named NAME is clicked
//   drag NAME X Y   the pointer presses on NAME, moves in small steps to the world point X Y, lets go
//   wait SECONDS    play goes on that long
//   show            prints the active objects and the texts of the active labels
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Host
{
	/// <summary>Registers the scenes, loads the first one and runs its first frame.</summary>
	public static void Start (string scene)
	{
		Scenes.Register ();
		Engine.Load (scene);
		Engine.Frame ();
	}

	public static void Do (string line)
	{
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 2 && words [0] == "tap")
			Tap (words [1]);
		else if (words.Length == 4 && words [0] == "drag")
			Drag (words [1], Number (words [2]), Number (words [3]));
		else if (words.Length == 2 && words [0] == "wait")
			Engine.Run (Number (words [1]));
		else if (words.Length == 1 && words [0] == "show")
			Show ();
		else if (words.Length > 0)
			Console.WriteLine ("unknown action: " + line);
	}

	static float Number (string word)
	{
		return float.Parse (word, CultureInfo.InvariantCulture);
	}

	/// <summary>The click lands in one frame; a scene it loads starts in the next.</summary>
	static void Tap (string name)
	{
		UIButtonMessage button = UnityEngine.Object.FindObjectsOfType<UIButtonMessage> ().FirstOrDefault (b => b.name == name);
		if (button == null) {
			Console.WriteLine ("no button " + name);
			return;
		}
		button.gameObject.SendMessage ("OnClick");
		Engine.Frame ();
		Engine.Frame ();
	}

	static void Drag (string name, float x, float y)
	{
		GameObject piece = GameObject.Find (name);
		if (piece == null) {
			Console.WriteLine ("nothing named " + name);
			return;
		}
		Camera cam = Camera.main;
		Vector3 from = piece.transform.position, to = new Vector3 (x, y, from.z);
		int steps = Math.Max (1, (int)Math.Ceiling (Vector2.Distance (from, to) / 0.1f));
		Input.mouseButtons [0] = true;
		for (int k = 0; k <= steps; k++) {
			Input.mousePosition = cam.WorldToScreenPoint (Vector3.Lerp (from, to, (float)k / steps));
			Engine.Frame ();
		}
		Input.mouseButtons [0] = false;
		Engine.Frame ();
	}

	static void Show ()
	{
		Console.WriteLine ("scene " + Application.loadedLevelName);
		Console.WriteLine ("objects: " + string.Join (", ", UnityEngine.Object.FindObjectsOfType<Transform> ().Select (t => t.name)));
		foreach (UILabel label in UnityEngine.Object.FindObjectsOfType<UILabel> ())
			if (label.enabled)
				Console.WriteLine ("label " + label.name + ": " + label.text);
	}
}
