using UnityEngine;

/// <summary>
/// When food on layer 11 leaves the pen trigger, it becomes layer 10 so the bear, bin and recipes
/// react to it.
/// </summary>
public class PenExitTrigger : MonoBehaviour {
	public Bear KorzinaDown;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerExit2D (Collider2D col){
		// Only layer 11 is handled, so an object is converted once.
		if (col.gameObject.layer == 11) {
			KorzinaDown.korzina_ground = false;
			// Leaving layer 11 stops this trigger handling the same object again.
			col.gameObject.layer = 10;
			
			Debug.Log("ВыщлаБез1");
		}
	}
}
