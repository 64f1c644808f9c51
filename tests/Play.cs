using System.Collections.Generic;
using AppodealAds.Unity.Api;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Starts scenes as the example's host does and plays a day as a player would.</summary>
static class Play
{
	/// <summary>A first start: nothing saved, no ads showing.</summary>
	public static void Fresh (string scene)
	{
		PlayerPrefs.DeleteAll ();
		Appodeal.showing = 0;
		Start (scene);
	}

	/// <summary>A start that keeps what was saved.</summary>
	public static void Start (string scene)
	{
		Engine.Reset ();
		Host.Start (scene);
	}

	public static void Save (params (string key, int value)[] prefs)
	{
		foreach ((string key, int value) p in prefs)
			PlayerPrefs.SetInt (p.key, p.value);
		PlayerPrefs.Save ();
	}

	public static bool Shows (string name)
	{
		return GameObject.Find (name) != null;
	}

	public static T Get<T> (string name) where T : Component
	{
		return GameObject.Find (name).GetComponent<T> ();
	}

	public static string Text (string label)
	{
		return Get<UILabel> (label).text;
	}

	public static ReplayLevel Level { get { return Get<ReplayLevel> ("ReplayLevel"); } }

	/// <summary>
	/// A copy of a DB prefab put down at a point outside the pen, where it is on layer 10, as a
	/// treat the player has dragged there.
	/// </summary>
	public static GameObject Put (int prod, float x, float y)
	{
		GameObject treat = (GameObject)Object.Instantiate (Get<DB> ("DB").prod [prod], new Vector3 (x, y, 0), Quaternion.identity);
		treat.transform.parent = GameObject.Find ("treats").transform;
		treat.layer = 10;
		return treat;
	}

	public static void Move (GameObject treat, float x, float y)
	{
		treat.transform.position = new Vector3 (x, y, 0);
	}

	/// <summary>
	/// Plays the day to its result. Each treat that has dropped into the pen is moved out of it: "neest" ones
	/// into the bin, the rest to the bear; with wait, a treat that is not wished for is set
	/// aside while a wish is on and fed once it ends; with feed false, every treat goes into the
	/// bin.
	/// </summary>
	public static void Day (bool feed, bool wait)
	{
		dynamic bear = (object)GameObject.Find ("Bear").GetComponent<Bear> () ?? GameObject.Find ("Bear").GetComponent<Bear1> ();
		List<GameObject> aside = new List<GameObject> ();
		HashSet<GameObject> dropped = new HashSet<GameObject> ();
		for (int step = 0; step < 2000 && !Shows ("panel_won") && !Shows ("panel_lost"); step++) {
			Engine.Run (0.1f);
			foreach (Transform t in Object.FindObjectsOfType<Transform> ()) {
				GameObject treat = t.gameObject;
				if (treat.layer != 11 || t.parent == null || t.parent.name != "treats" || dropped.Add (treat))
					continue;
				if (!feed || treat.tag == "neest")
					Move (treat, 0, -4);
				else if (wait && bear.dream_on && treat.name != bear.dreamfishka [0].name + "(Clone)") {
					Move (treat, -2 + aside.Count, 3.5f);
					aside.Add (treat);
				} else
					Move (treat, 4, 0);
			}
			if (!bear.dream_on && aside.Count > 0) {
				Move (aside [0], 4, 0);
				aside.RemoveAt (0);
			}
		}
	}
}
