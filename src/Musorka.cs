/*
 * While a collider on layer 10 or tagged "recipes3" stays in the trigger, the lid krishka tilts by
 * distance: 0 degrees from 3.8 up, 45 from 2.5 to 3.8, 60 from 1 to 2.5. Leaving resets it to 0.
 */
using UnityEngine;

public class Musorka : MonoBehaviour {
	public float distanceM;
	public GameObject krishka;
	
	// Use this for initialization
	void Start () {
		distanceM = 5f;



	}
	

	
	// Update is called once per frame
	void Update () {

	}

	void OnTriggerStay2D (Collider2D col) {

		if ((col.gameObject.layer == 10)||(col.gameObject.tag == "recipes3")) {
			
			distanceM = Vector2.Distance (col.transform.position, transform.position);

			if (distanceM >= 3.8f) {
				krishka.transform.rotation = Quaternion.Euler(0, 0, 0);
			}

			// At exactly 3.8 the first test sets 0 and this one overrides to 45; below 1 no test
			// matches and the last angle stays.
			if((distanceM >= 2.5f)&&(distanceM <= 3.8f)) {
				krishka.transform.rotation = Quaternion.Euler(0, 0, 45);
			}

			if((distanceM >= 1f)&&(distanceM <= 2.5f)) {
				krishka.transform.rotation = Quaternion.Euler(0, 0, 60);
			}


			
		}
	}

	void OnTriggerExit2D (Collider2D col) {
		
		if ((col.gameObject.layer == 10)||(col.gameObject.tag == "recipes3")) {
			
			
			krishka.transform.rotation = Quaternion.Euler(0, 0, 0);

			
		}
	}

	
}
