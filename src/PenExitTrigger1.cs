using UnityEngine;

/// <summary>
/// Same pen-exit handling as PenExitTrigger, but flags a Bear1 instead of a Bear.
/// </summary>
public class PenExitTrigger1 : MonoBehaviour {
	public Bear1 KorzinaDown;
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
			
			Debug.Log("Выщла");
		}
	}
}
