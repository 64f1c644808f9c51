/*
 * Combines two overlapping ingredient objects into a dish. While this object and the one touching
 * it are both on layer 10, each recipe block whose static RecipesOpen flag is 1 tests the pair of
 * tags, and sometimes clone names. A match destroys the other object, stores a db.prod prefab in
 * product and starts Oblako. Oblako hides this object, shows db.prod[55] for one second, spawns
 * product beside it and destroys this object. PenExitTrigger and PenExitTrigger1 move objects from
 * layer 11 to layer 10 as they leave their trigger, so only after that can they combine here.
 */
using UnityEngine;
using System.Collections;

public class RecipesControl : MonoBehaviour {
	
	/// <summary>
	/// Indexes 40 to 66 of db.prod are used below: most are the dish prefabs a recipe yields, and
	/// 55 is the object Oblako shows while the dish is being made.
	/// </summary>
	public DB db;
	
	public Transform parent;
	
	/// <summary>
	/// Set by the recipe checks and read by Oblako only after its one second wait, so the coroutine
	/// spawns whatever value the field holds at that moment, not the value when it started.
	/// </summary>
	public GameObject product;
	
	public Vector3 koordinates;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}
	
	/// <summary>
	/// Runs every physics step while the two colliders overlap. Each check is directional: this
	/// object's tag must be the first one written and the collider's tag the second, so sahar on
	/// this object with yagoda on the other matches, but the reverse order matches nothing in this
	/// method.
	/// </summary>
	void OnTriggerStay2D (Collider2D col) {

		// Both objects must be on layer 10; an object still on layer 11, or any other layer, never
		// combines, whatever its tag.
		if ((this.gameObject.layer == 10) && (col.gameObject.layer == 10)) {
		
		
		
		// Each recipe block is skipped unless its flag is exactly 1, so 0 or any other value turns
		// that recipe off.
		if(RecipesOpen.r_varenie == 1) {
			if(this.gameObject.tag == "sahar" && col.gameObject.tag == "yagoda") {

				// Unity gives instantiated copies the "(Clone)" suffix, so this matches only a
				// copy of the object named y_chernika, on either side of the pair. Sahar with such
				// a clone gives prod[59]; sahar with any other yagoda gives prod[52].
				if((this.gameObject.name == "y_chernika(Clone)")||(col.gameObject.name == "y_chernika(Clone)")) {
					// Destroy is deferred to the end of the frame, so the collider's tag and name
					// stay readable by the remaining checks in this same call.
					Destroy (col.gameObject);
					product = db.prod [59];
					
					// Oblako disables this object's collider at once, which ends further trigger
					// calls for it, so one overlap normally starts one combination.
					StartCoroutine (Oblako ());
				} else {
					Destroy (col.gameObject);
					product = db.prod [52];
					
					StartCoroutine (Oblako ());
				}
				
			}
			// Same shape as the berry case: the f_sliva clone gives prod[59], any other frukt
			// gives prod[58].
			if(this.gameObject.tag == "sahar" && col.gameObject.tag == "frukt") {
				if((this.gameObject.name == "f_sliva(Clone)")||(col.gameObject.name == "f_sliva(Clone)")) {
					Destroy (col.gameObject);
					product = db.prod [59];
					
					StartCoroutine (Oblako ());
				} else {
				Debug.Log ("Фиол");
				Destroy (col.gameObject);
				product = db.prod [58];
				
				StartCoroutine (Oblako ());
				}
			}
		}

			// Voda first with yagoda or frukt; the y_chernika or f_sliva clone gives prod[57],
			// otherwise yagoda gives prod[43] and frukt gives prod[56].
			if(RecipesOpen.r_kompot == 1) {
				if(this.gameObject.tag == "voda" && col.gameObject.tag == "yagoda") {
					if((this.gameObject.name == "y_chernika(Clone)")||(col.gameObject.name == "y_chernika(Clone)")) {
						Destroy (col.gameObject);
						product = db.prod [57];
						
						StartCoroutine (Oblako ());
					} else {
						Debug.Log ("Фиол");
						Destroy (col.gameObject);
						product = db.prod [43];
						
						StartCoroutine (Oblako ());
					}
				}
				if(this.gameObject.tag == "voda" && col.gameObject.tag == "frukt") {
					if((this.gameObject.name == "f_sliva(Clone)")||(col.gameObject.name == "f_sliva(Clone)")) {
						Destroy (col.gameObject);
						product = db.prod [57];
						
						StartCoroutine (Oblako ());
					} else {
						Debug.Log ("Фиол");
						Destroy (col.gameObject);
						product = db.prod [56];
						
						StartCoroutine (Oblako ());
					}
				}
			}

			// Any of the three pairs written here yields the same prefab, prod[50].
			if(RecipesOpen.r_slad_salat == 1) {
				if(this.gameObject.tag == "yagoda" && col.gameObject.tag == "oreh") {
					Destroy (col.gameObject);
					product = db.prod [50];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "yagoda" && col.gameObject.tag == "frukt") {
					Destroy (col.gameObject);
					product = db.prod [50];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "oreh" && col.gameObject.tag == "frukt") {
					Destroy (col.gameObject);
					product = db.prod [50];
					
					StartCoroutine (Oblako ());
				}
			}

			// Moloko is always the second object here. The special clones give prod[61], other
			// berries prod[41], other fruit prod[60], and oreh prod[62].
			if(RecipesOpen.r_iogurt == 1) {
				if(this.gameObject.tag == "yagoda" && col.gameObject.tag == "moloko") {
					if((this.gameObject.name == "y_chernika(Clone)")||(col.gameObject.name == "y_chernika(Clone)")) {
						Destroy (col.gameObject);
						product = db.prod [61];
						
						StartCoroutine (Oblako ());
					} else {
						Debug.Log ("Фиол");
						Destroy (col.gameObject);
						product = db.prod [41];
						
						StartCoroutine (Oblako ());
					}
				}
				if(this.gameObject.tag == "oreh" && col.gameObject.tag == "moloko") {
					Destroy (col.gameObject);
					product = db.prod [62];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "frukt" && col.gameObject.tag == "moloko") {
					if((this.gameObject.name == "f_sliva(Clone)")||(col.gameObject.name == "f_sliva(Clone)")) {
						Destroy (col.gameObject);
						product = db.prod [61];
						
						StartCoroutine (Oblako ());
					} else {
						Debug.Log ("Фиол");
						Destroy (col.gameObject);
						product = db.prod [60];
						
						StartCoroutine (Oblako ());
					}
				}
			}
			
			// Same pattern with slivki in place of moloko: clones give prod[64], other berries
			// prod[45], other fruit prod[63], oreh prod[65].
			if(RecipesOpen.r_morozhenoe == 1) {
				if(this.gameObject.tag == "yagoda" && col.gameObject.tag == "slivki") {
					if((this.gameObject.name == "y_chernika(Clone)")||(col.gameObject.name == "y_chernika(Clone)")) {
						Destroy (col.gameObject);
						product = db.prod [64];
						
						StartCoroutine (Oblako ());
					} else {
						Debug.Log ("Фиол");
						Destroy (col.gameObject);
						product = db.prod [45];
						
						StartCoroutine (Oblako ());
					}
				}
				if(this.gameObject.tag == "oreh" && col.gameObject.tag == "slivki") {
					Destroy (col.gameObject);
					product = db.prod [65];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "frukt" && col.gameObject.tag == "slivki") {
					if((this.gameObject.name == "f_sliva(Clone)")||(col.gameObject.name == "f_sliva(Clone)")) {
						Destroy (col.gameObject);
						product = db.prod [64];
						
						StartCoroutine (Oblako ());
					} else {
						Debug.Log ("Фиол");
						Destroy (col.gameObject);
						product = db.prod [63];
						
						StartCoroutine (Oblako ());
					}
				}
			}
			
			// Bobovie first with moloko or voda; the b_ris clone gives prod[66], any other bobovie
			// gives prod[42], whichever liquid it meets.
			if(RecipesOpen.r_kasha == 1) {
				if(this.gameObject.tag == "bobovie" && col.gameObject.tag == "moloko") {
					if((this.gameObject.name == "b_ris(Clone)")||(col.gameObject.name == "b_ris(Clone)")) {
						Destroy (col.gameObject);
						product = db.prod [66];
						
						StartCoroutine (Oblako ());
					} else {
						Destroy (col.gameObject);
						product = db.prod [42];
						
						StartCoroutine (Oblako ());
					}
				}
				if(this.gameObject.tag == "bobovie" && col.gameObject.tag == "voda") {
					if((this.gameObject.name == "b_ris(Clone)")||(col.gameObject.name == "b_ris(Clone)")) {
						Destroy (col.gameObject);
						product = db.prod [66];
						
						StartCoroutine (Oblako ());
					} else {
						Destroy (col.gameObject);
						product = db.prod [42];
						
						StartCoroutine (Oblako ());
					}
				}
			}
			
			// Hleb must be on this object; any of the five listed second tags gives prod[46].
			if(RecipesOpen.r_pirog == 1) {
				if(this.gameObject.tag == "hleb" && col.gameObject.tag == "yagoda") {
					Destroy (col.gameObject);
					product = db.prod [46];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "hleb" && col.gameObject.tag == "oreh") {
					Destroy (col.gameObject);
					product = db.prod [46];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "hleb" && col.gameObject.tag == "frukt") {
					Destroy (col.gameObject);
					product = db.prod [46];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "hleb" && col.gameObject.tag == "sahar") {
					Destroy (col.gameObject);
					product = db.prod [46];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "hleb" && col.gameObject.tag == "med") {
					Destroy (col.gameObject);
					product = db.prod [46];
					
					StartCoroutine (Oblako ());
				}
			}

			// Voda first with grib, ovosh, riba or myaso, all giving prod[51].
			if(RecipesOpen.r_sup == 1) {
				if(this.gameObject.tag == "voda" && col.gameObject.tag == "grib") {
					Destroy (col.gameObject);
					product = db.prod [51];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "voda" && col.gameObject.tag == "ovosh") {
					Destroy (col.gameObject);
					product = db.prod [51];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "voda" && col.gameObject.tag == "riba") {
					Destroy (col.gameObject);
					product = db.prod [51];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "voda" && col.gameObject.tag == "myaso") {
					Destroy (col.gameObject);
					product = db.prod [51];
					StartCoroutine (Oblako ());
				}
			}

			// Seven ordered pairs all give prod[53]. For example riba here with myaso on the
			// collider matches, while myaso here with riba on the collider matches no pair in this
			// block.
			if(RecipesOpen.r_zapekanka == 1) {
				if(this.gameObject.tag == "riba" && col.gameObject.tag == "grib") {
					Destroy (col.gameObject);
					product = db.prod [53];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "myaso" && col.gameObject.tag == "grib") {
					Destroy (col.gameObject);
					product = db.prod [53];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "riba" && col.gameObject.tag == "ovosh") {
					Destroy (col.gameObject);
					product = db.prod [53];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "myaso" && col.gameObject.tag == "ovosh") {
					Destroy (col.gameObject);
					product = db.prod [53];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "riba" && col.gameObject.tag == "myaso") {
					Destroy (col.gameObject);
					product = db.prod [53];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "myaso" && col.gameObject.tag == "bobovie") {
					Destroy (col.gameObject);
					product = db.prod [53];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "riba" && col.gameObject.tag == "bobovie") {
					Destroy (col.gameObject);
					product = db.prod [53];
					
					StartCoroutine (Oblako ());
				}
			}
			
			// Hleb first with grib, ovosh, riba or myaso gives prod[47].
			if(RecipesOpen.r_pizza == 1) {
				if(this.gameObject.tag == "hleb" && col.gameObject.tag == "grib") {
					Destroy (col.gameObject);
					product = db.prod [47];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "hleb" && col.gameObject.tag == "ovosh") {
					Destroy (col.gameObject);
					product = db.prod [47];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "hleb" && col.gameObject.tag == "riba") {
					Destroy (col.gameObject);
					product = db.prod [47];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "hleb" && col.gameObject.tag == "myaso") {
					Destroy (col.gameObject);
					product = db.prod [47];
					
					StartCoroutine (Oblako ());
				}
			}
			
			// Seven ordered pairs among grib, ovosh, oreh, bobovie and yaico, all giving prod[48].
			if(RecipesOpen.r_salat == 1) {
				if(this.gameObject.tag == "grib" && col.gameObject.tag == "ovosh") {
					Destroy (col.gameObject);
					product = db.prod [48];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "grib" && col.gameObject.tag == "bobovie") {
					Destroy (col.gameObject);
					product = db.prod [48];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "grib" && col.gameObject.tag == "yaico") {
					Destroy (col.gameObject);
					product = db.prod [48];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "ovosh" && col.gameObject.tag == "oreh") {
					Destroy (col.gameObject);
					product = db.prod [48];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "ovosh" && col.gameObject.tag == "bobovie") {
					Destroy (col.gameObject);
					product = db.prod [48];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "ovosh" && col.gameObject.tag == "yaico") {
					Destroy (col.gameObject);
					product = db.prod [48];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "bobovie" && col.gameObject.tag == "yaico") {
					Destroy (col.gameObject);
					product = db.prod [48];
					
					StartCoroutine (Oblako ());
				}
			}
			
			// Maslo with any of five tags, or yaico with myaso or riba, gives prod[54].
			if(RecipesOpen.r_zharkoe == 1) {
				if(this.gameObject.tag == "maslo" && col.gameObject.tag == "yaico") {
					Destroy (col.gameObject);
					product = db.prod [54];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "maslo" && col.gameObject.tag == "grib") {
					Destroy (col.gameObject);
					product = db.prod [54];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "maslo" && col.gameObject.tag == "ovosh") {
					Destroy (col.gameObject);
					product = db.prod [54];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "maslo" && col.gameObject.tag == "riba") {
					Destroy (col.gameObject);
					product = db.prod [54];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "maslo" && col.gameObject.tag == "myaso") {
					Destroy (col.gameObject);
					product = db.prod [54];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "yaico" && col.gameObject.tag == "myaso") {
					Destroy (col.gameObject);
					product = db.prod [54];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "yaico" && col.gameObject.tag == "riba") {
					Destroy (col.gameObject);
					product = db.prod [54];
					
					StartCoroutine (Oblako ());
				}
			}
			
			// Hleb with moloko or slivki gives prod[40].
			if(RecipesOpen.r_blin == 1) {
				if(this.gameObject.tag == "hleb" && col.gameObject.tag == "moloko") {
					Destroy (col.gameObject);
					product = db.prod [40];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "hleb" && col.gameObject.tag == "slivki") {
					Destroy (col.gameObject);
					product = db.prod [40];
					
					StartCoroutine (Oblako ());
				}
			}
			
			// Only the single pair hleb then voda gives prod[44].
			if(RecipesOpen.r_kvas == 1) {
				if(this.gameObject.tag == "hleb" && col.gameObject.tag == "voda") {
					Destroy (col.gameObject);
					product = db.prod [44];
					
					StartCoroutine (Oblako ());
				}
			}
			
			// Sahar with moloko or slivki gives prod[49].
			if(RecipesOpen.r_sgushenka == 1) {
				if(this.gameObject.tag == "sahar" && col.gameObject.tag == "moloko") {
					Destroy (col.gameObject);
					product = db.prod [49];
					
					StartCoroutine (Oblako ());
				}
				if(this.gameObject.tag == "sahar" && col.gameObject.tag == "slivki") {
					Destroy (col.gameObject);
					product = db.prod [49];
					
					StartCoroutine (Oblako ());
				}
			}

		}
	}
	
	/// <summary>
	/// Turns this object into the chosen dish. It runs as a coroutine, so the wait in the middle
	/// spans frames while the other object is already gone.
	/// </summary>
	IEnumerator Oblako() {

			// The prod[55] object appears at this object's position under the same parent, so it
			// shares any movement of that parent.
			GameObject oblako = Instantiate (db.prod [55], transform.position, Quaternion.identity) as GameObject;
			oblako.transform.parent = this.transform.parent;
			// The spawn point is taken now, before the wait: 1.5 units left of where this object
			// stands when the match happens. For example, an object at (4, 2, 0) yields a dish at
			// (2.5, 2, 0).
			Vector3 koordinates = new Vector3(transform.position.x - 1.5f, transform.position.y, transform.position.z);
		
			SpriteRenderer sr = this.gameObject.GetComponent<SpriteRenderer> ();
			// Hiding the sprite instead of destroying this object keeps the coroutine running;
			// disabling the collider stops this object from taking part in any new trigger contact
			// during the wait.
			sr.enabled = false;
			
			CircleCollider2D cc = this.gameObject.GetComponent<CircleCollider2D> ();
			cc.enabled = false;
			
			// The dish appears only after this one second delay.
			yield return new WaitForSeconds (1f);
			
			
			Destroy (oblako);

			
			// Product is read here, after the wait, and placed under the same parent as this
			// object.
			GameObject product1 = Instantiate (product, koordinates, Quaternion.identity) as GameObject;
			product1.transform.parent = this.transform.parent;
			
			
			// This object is removed only after the dish exists, so the coroutine has finished all
			// its work before its host goes away.
			Destroy (this.gameObject);
		
		
	}
	
	
}
