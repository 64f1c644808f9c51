// Stand-in for the Unity engine's player loop: the host-facing part that registers how each
// scene is built, loads scenes and runs frames. Not the engine: no rendering, no physics
// beyond the 2D triggers and raycasts that the game's scripts use.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>The length of one frame, in seconds.</summary>
		public static float frameLength = 0.02f;
		/// <summary>Set by Application.Quit; the host ends its run.</summary>
		public static bool quit;
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine> ();
		internal static readonly List<Object> doomed = new List<Object> ();
		internal static string levelToLoad;
		internal static double now;
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action> ();
		static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)> ();
		static bool loading;

		/// <summary>Registers the code that builds a scene's objects, as the scene file would.</summary>
		public static void Register (string scene, Action build)
		{
			builders [scene] = build;
		}

		/// <summary>A fresh start: no objects, no scene, the clock and the input at zero.</summary>
		public static void Reset ()
		{
			Clear ();
			Application.loadedLevelName = "";
			now = 0;
			quit = false;
			levelToLoad = null;
			Input.mousePosition = Vector3.zero;
			Input.mouseButtons = new bool[3];
			Input.touches = new Touch[0];
			AudioListener.pause = false;
			Social.Active = null;
		}

		/// <summary>
		/// The old scene goes, the new one is built by its builder, then every active behaviour
		/// wakes, all Awakes before any Start.
		/// </summary>
		public static void Load (string scene)
		{
			Clear ();
			Application.loadedLevelName = scene;
			loading = true;
			try {
				builders [scene] ();
			} finally {
				loading = false;
			}
			foreach (GameObject o in objects.ToArray ())
				if (o.transform.parent == null && o.activeInHierarchy)
					Wake (o);
		}

		/// <summary>
		/// One frame: the Starts that are due, FixedUpdate, the 2D trigger messages, Update, the
		/// coroutines that are due, the destroys, then a LoadLevel asked for during the frame.
		/// </summary>
		public static void Frame ()
		{
			Time.deltaTime = frameLength;
			now += frameLength;
			foreach (MonoBehaviour b in Behaviours ())
				if (!b.started && b.enabled && Live (b)) {
					b.started = true;
					b.Call ("Start");
				}
			Send ("FixedUpdate");
			Triggers ();
			Send ("Update");
			foreach (Coroutine c in coroutines.ToArray ())
				if (c.due <= now + 1e-6 && coroutines.Contains (c))
					Step (c);
			foreach (Object o in doomed.ToArray ())
				Remove (o);
			doomed.Clear ();
			if (levelToLoad != null) {
				string scene = levelToLoad;
				levelToLoad = null;
				Load (scene);
			}
		}

		/// <summary>Runs frames for that many seconds of play, or until Quit.</summary>
		public static void Run (float seconds)
		{
			for (int n = (int)Math.Round (seconds / frameLength); n > 0 && !quit; n--)
				Frame ();
		}

		internal static void Wake (GameObject o)
		{
			if (loading || !o.activeInHierarchy)
				return;
			foreach (Component c in o.components.ToArray ())
				if (c is MonoBehaviour && !c.awoken) {
					c.awoken = true;
					((MonoBehaviour)c).Call ("Awake");
				}
			foreach (Transform t in o.transform.Children)
				Wake (t.gameObject);
		}

		internal static void Step (Coroutine c)
		{
			if (!c.routine.MoveNext ()) {
				coroutines.Remove (c);
				return;
			}
			WaitForSeconds wait = c.routine.Current as WaitForSeconds;
			c.due = now + (wait != null ? wait.seconds : frameLength / 2);
		}

		static void Clear ()
		{
			foreach (GameObject o in objects)
				o.destroyed = true;
			objects.Clear ();
			coroutines.Clear ();
			doomed.Clear ();
			touching.Clear ();
		}

		static bool Live (Behaviour b)
		{
			return b.awoken && !b.destroyed && b.gameObject.activeInHierarchy;
		}

		static List<MonoBehaviour> Behaviours ()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour> ();
			foreach (GameObject o in objects.ToArray ())
				foreach (Component c in o.components)
					if (c is MonoBehaviour)
						list.Add ((MonoBehaviour)c);
			return list;
		}

		static void Send (string message)
		{
			foreach (MonoBehaviour b in Behaviours ())
				if (b.started && b.enabled && Live (b))
					b.Call (message);
		}

		/// <summary>Every enabled T on an active object.</summary>
		internal static List<T> Enabled<T> () where T : Behaviour
		{
			List<T> list = new List<T> ();
			foreach (GameObject o in objects)
				foreach (Component c in o.components)
					if (c is T && ((T)c).enabled && o.activeInHierarchy)
						list.Add ((T)c);
			return list;
		}

		/// <summary>
		/// Two circles that overlap, one of them on an object with a Rigidbody2D, get Enter when
		/// they start to overlap, Stay at each later step and Exit when they part.
		/// </summary>
		static void Triggers ()
		{
			List<CircleCollider2D> all = Enabled<CircleCollider2D> ();
			HashSet<(Collider2D, Collider2D)> overlapping = new HashSet<(Collider2D, Collider2D)> ();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++) {
					CircleCollider2D a = all [i], b = all [j];
					if (a.gameObject != b.gameObject && (a.attachedRigidbody != null || b.attachedRigidbody != null)
						&& Vector2.Distance (a.transform.position, b.transform.position) < a.radius + b.radius)
						overlapping.Add ((a, b));
				}
			foreach ((Collider2D, Collider2D) pair in overlapping)
				Trigger (pair, touching.Contains (pair) ? "OnTriggerStay2D" : "OnTriggerEnter2D");
			foreach ((Collider2D a, Collider2D b) pair in touching)
				if (!overlapping.Contains (pair) && all.Contains ((CircleCollider2D)pair.a) && all.Contains ((CircleCollider2D)pair.b))
					Trigger (pair, "OnTriggerExit2D");
			touching = overlapping;
		}

		static void Trigger ((Collider2D a, Collider2D b) pair, string message)
		{
			pair.a.gameObject.SendMessage (message, pair.b);
			pair.b.gameObject.SendMessage (message, pair.a);
		}

		static void Remove (Object o)
		{
			GameObject go = o as GameObject;
			if (go == null) {
				((Component)o).gameObject.components.Remove ((Component)o);
				o.destroyed = true;
				return;
			}
			foreach (Transform child in go.transform.Children)
				Remove (child.gameObject);
			go.transform.parent = null;
			go.destroyed = true;
			foreach (Component c in go.components)
				c.destroyed = true;
			objects.Remove (go);
			coroutines.RemoveAll (c => c.owner.gameObject == go);
		}
	}

	public sealed class Coroutine
	{
		internal readonly MonoBehaviour owner;
		internal readonly IEnumerator routine;
		internal double due;

		internal Coroutine (MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}
}
