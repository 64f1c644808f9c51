using UnityEngine;

/// <summary>
/// Feeds the bear animator a "distance" parameter from whichever layer-10 or "recipes3" object is
/// inside this trigger.
/// </summary>
public class Face : MonoBehaviour {

	public float distance;
	public Animator Bear_animator;

	// Use this for initialization
	void Start () {
		// Starts the parameter at 5 so the animator has a far-away value before any food enters
		// the trigger.
		Bear_animator.SetFloat("distance", 5);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerStay2D (Collider2D col) {
		
		// Layer 10 marks food that has left the pen; objects still on layer 11 are ignored here.
		if ((col.gameObject.layer == 10)||(col.gameObject.tag == "recipes3")) {
			
			distance = Vector2.Distance (col.transform.position, transform.position);
			
			
			
			// With several qualifying objects inside, the last one processed this physics step
			// sets the value.
			Bear_animator.SetFloat("distance", distance);
			
			
			
		}
	}
}
