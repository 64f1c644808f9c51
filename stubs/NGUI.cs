// Stand-in for the NGUI UI kit: the widgets, the button message and the position tween that
// the game's scripts use. Draws nothing; the host clicks a button by sending it OnClick.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UISprite : UIWidget
{
}

public class UISlider : MonoBehaviour
{
	public float sliderValue;
}

/// <summary>On a click, sends functionName to the target (or its own object) while enabled.</summary>
public class UIButtonMessage : MonoBehaviour
{
	public GameObject target;
	public string functionName;

	void OnClick ()
	{
		if (enabled)
			(target ?? gameObject).SendMessage (functionName);
	}
}

/// <summary>Moves an object's localPosition to a point over a duration.</summary>
public class TweenPosition : MonoBehaviour
{
	public Vector3 from, to;
	public float duration;
	float elapsed;

	/// <summary>A duration of 0 moves it at once.</summary>
	public static TweenPosition Begin (GameObject go, float duration, Vector3 pos)
	{
		TweenPosition tween = go.GetComponent<TweenPosition> () ?? go.AddComponent<TweenPosition> ();
		tween.from = go.transform.localPosition;
		tween.to = pos;
		tween.duration = duration;
		tween.elapsed = 0;
		tween.enabled = duration > 0;
		if (duration <= 0)
			go.transform.localPosition = pos;
		return tween;
	}

	void Update ()
	{
		elapsed += Time.deltaTime;
		transform.localPosition = Vector3.Lerp (from, to, elapsed / duration);
		enabled = elapsed < duration;
	}
}
