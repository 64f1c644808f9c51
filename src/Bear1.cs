/*
 * Runs one level in which dropped items land in front of a character that eats them. Start copies
 * the day's item prefabs. Update drives the loop: while korzina_ground is false it starts Spawn,
 * which drops the next prefab under parent. OnTriggerStay2D destroys touched items and starts
 * coroutines that change Inmouth, and Update turns Inmouth into the slider fraction and surplus
 * count. After all kkorzin items are dropped, End reports a win or loss to Replaylevel and saves a
 * new best to PlayerPrefs, and in scene "Day26" two timed rounds require one specific item.
 */
using UnityEngine;
using System.Collections;

public class Bear1 : MonoBehaviour {
	public ReplayLevel Replaylevel;

	public Animator anim;

	public AudioSource audio1;
	public AudioClip nyam;
	public AudioClip fu;
	public AudioClip victory;
	public AudioClip defeat;

	public AudioSource audio2;
	public AudioClip fullkolobok;
	/// <summary>
	/// Each of these flags is set on the first play of its sound, so iskolobokfull, isvictory and
	/// isdefeat each let their clip play only once, even though Update and End run repeatedly.
	/// </summary>
	private bool iskolobokfull;
	private bool isvictory;
	private bool isdefeat;


	/// <summary>
	/// Running score: +1 per normal item, -1 per "neest" item, +3 or +5 per recipe item, and +1
	/// extra for the right item in a dream round; nothing here keeps it from going below zero.
	/// </summary>
	public int Inmouth;

	public Sprite[] sprites;
	public UISlider slider;
	/// <summary>
	/// Inmouth divided by skolkonadokushat, recomputed every frame; for example 3 of 12 gives 0.25.
	/// The eating coroutines copy it into the slider after their delay.
	/// </summary>
	public float uzheskushal;
	public UILabel uiskolkokushat;
	public UILabel uiskolkosiel;

	/// <summary>
	/// Surplus over the target, where reaching the target exactly counts as 1: with
	/// skolkonadokushat 10 and Inmouth 12 it is 12 - 10 + 1 = 3.
	/// </summary>
	public int kolobki;
	public UILabel uibolshe;
	public UILabel uibolsheWin;

	/// <summary>
	/// Update starts a new Spawn only while this is false; Spawn sets it to true, and nothing in
	/// this class sets it back to false.
	/// </summary>
	public bool korzina_ground;
	public Animator animkorzina;
	public GameObject[] ifishka;
	public GameObject placespawn;
	public UILabel uikorzini;
	public Transform parent;
	/// <summary>
	/// Number of dropped items still parented under parent; End only settles the level when it is
	/// 0.
	/// </summary>
	public int child;

	public int kkorzin;
	public int skolkonadokushat;

	/// <summary>
	/// Count of items dropped so far; Spawn increments it before instantiating, so drops use
	/// ifishka[1] to ifishka[kkorzin] and slot 0 is never used.
	/// </summary>
	public int i;
	public day1 day;

	public Animator anim_sprite1;
	public Animator anim_sprite3;
	public Animator anim_spritedr;
	public Animator anim_spriteminus1;
	public Animator grow_anim;

	/// <summary>
	/// dream counts finished dream rounds (0 before the first, 1 after it). dream_on is true while
	/// the panel is shown and items are judged against dreamfishka[0]. dream_set blocks a new round
	/// until the previous one has finished.
	/// </summary>
	public int dream;
	public bool dream_on;
	public bool dream_set;
	public GameObject paneldream;
	public GameObject paneldream1;
	public GameObject paneldream2;
	/// <summary>
	/// Slot 0 holds the current round's required prefab, copied from slot 1 or 2 in Update.
	/// </summary>
	public GameObject[] dreamfishka;

	// Use this for initialization
	void Start () {
		dream_set = true;

		anim = GetComponent<Animator> ();

		Inmouth = 0;

		uiskolkokushat.text = skolkonadokushat.ToString();

		slider.sliderValue = 0;

		uibolshe.enabled = false;

		i = 0;

		// Only indices 1 to 50 are copied from day.dfishka, matching Spawn's use of ifishka[i]
		// after incrementing i, so both arrays need at least 51 elements.
		ifishka [1] = day.dfishka [1];
		ifishka [2] = day.dfishka [2];
		ifishka [3] = day.dfishka [3];
		ifishka [4] = day.dfishka [4];
		ifishka [5] = day.dfishka [5];
		ifishka [6] = day.dfishka [6];
		ifishka [7] = day.dfishka [7];
		ifishka [8] = day.dfishka [8];
		ifishka [9] = day.dfishka [9];
		ifishka [10] = day.dfishka [10];
		ifishka [11] = day.dfishka [11];
		ifishka [12] = day.dfishka [12];
		ifishka [13] = day.dfishka [13];
		ifishka [14] = day.dfishka [14];
		ifishka [15] = day.dfishka [15];
		ifishka [16] = day.dfishka [16];
		ifishka [17] = day.dfishka [17];
		ifishka [18] = day.dfishka [18];
		ifishka [19] = day.dfishka [19];
		ifishka [20] = day.dfishka [20];
		ifishka [21] = day.dfishka [21];
		ifishka [22] = day.dfishka [22];
		ifishka [23] = day.dfishka [23];
		ifishka [24] = day.dfishka [24];
		ifishka [25] = day.dfishka [25];
		ifishka [26] = day.dfishka [26];
		ifishka [27] = day.dfishka [27];
		ifishka [28] = day.dfishka [28];
		ifishka [29] = day.dfishka [29];
		ifishka [30] = day.dfishka [30];
		ifishka [31] = day.dfishka [31];
		ifishka [32] = day.dfishka [32];
		ifishka [33] = day.dfishka [33];
		ifishka [34] = day.dfishka [34];
		ifishka [35] = day.dfishka [35];
		ifishka [36] = day.dfishka [36];
		ifishka [37] = day.dfishka [37];
		ifishka [38] = day.dfishka [38];
		ifishka [39] = day.dfishka [39];
		ifishka [40] = day.dfishka [40];
		ifishka [41] = day.dfishka [41];
		ifishka [42] = day.dfishka [42];
		ifishka [43] = day.dfishka [43];
		ifishka [44] = day.dfishka [44];
		ifishka [45] = day.dfishka [45];
		ifishka [46] = day.dfishka [46];
		ifishka [47] = day.dfishka [47];
		ifishka [48] = day.dfishka [48];
		ifishka [49] = day.dfishka [49];
		ifishka [50] = day.dfishka [50];


		// Required prefabs for the two dream rounds; slot 0 is filled when a round starts.
		dreamfishka [1] = day.drfishka [1];
		dreamfishka [2] = day.drfishka [2];

	}

	// Update is called once per frame
	void Update () {
		
			
		// Spawn sets korzina_ground to true before its first yield, so this check starts at most
		// one Spawn.
		if (korzina_ground == false) {
			StartCoroutine (Spawn());
				}
		
				// Items still to drop; for example kkorzin 20 after 5 drops shows 15.
				int iostkorzini = kkorzin - i;
				uikorzini.text = iostkorzini.ToString ();

				// Once every item is dropped, End is started again on each frame; End's
				// four-second wait and its child check decide the outcome.
				if (iostkorzini == 0) {
					StartCoroutine (End());
				}

		child = parent.transform.childCount;

		uiskolkosiel.text = Inmouth.ToString();

		// The cast comes before the division, so the result is fractional and not integer
		// division.
		uzheskushal = (float)Inmouth/skolkonadokushat;




		// The first dream round starts when 18 or fewer drops remain, the second at 14 or fewer.
		// Each starts only after the previous one has ended, because dream counts the rounds and
		// DreamOn or DreamOff sets dream_set again.
		if (Application.loadedLevelName == "Day26"){
			if (iostkorzini <= 18 && dream == 0 && dream_set == true) {
				paneldream = paneldream1;
				dreamfishka [0] = dreamfishka [1];
				// Clearing dream_set keeps this branch from starting DreamStart again on the
				// frames during its two-second wait.
				dream_set = false;
				StartCoroutine (DreamStart ());
			}
			
			
			
			if (iostkorzini <= 14 && dream == 1 && dream_set == true) {
				paneldream = paneldream2;
				dreamfishka [0] = dreamfishka [2];
				dream_set = false;
				StartCoroutine (DreamStart ());				
			}
		}






		// Runs every frame once the target is reached, so the surplus labels follow later gains
		// and losses.
		if (Inmouth >= skolkonadokushat) {



			kolobki = Inmouth - skolkonadokushat + 1;
			uibolshe.enabled = true;
			uibolshe.text = kolobki.ToString ();
			uibolsheWin.text = kolobki.ToString ();

			if (iskolobokfull == false){
				audio2.clip = fullkolobok;
				audio2.Play ();

				iskolobokfull =true;
			}


		}

	}

	/// <summary>
	/// Shows the round's panel after two seconds and only then sets dream_on, so OnTriggerStay2D
	/// keeps the normal rules until then.
	/// </summary>
	private IEnumerator DreamStart() {

		yield return new WaitForSeconds (2f);


		paneldream.SetActive (true);
		dream_on = true;
	}

	/// <summary>
	/// Right item in a dream round: adds one point on top of what the item's normal branch adds,
	/// then updates the slider 1.5 s later. dream_set is set only at the end, so the next round
	/// cannot begin before that.
	/// </summary>
	private IEnumerator DreamOn() {
		Debug.Log ("Ура, съел, что хотел!!");

		dream += 1;

		dream_on = false;
		paneldream.SetActive (false);

		Inmouth++;
		yield return new WaitForSeconds (1f);
		anim_spritedr.SetTrigger ("eat1");
		grow_anim.SetTrigger ("grow");
		yield return new WaitForSeconds (0.5f);
		slider.sliderValue = uzheskushal;

		dream_set = true;

	}

	/// <summary>
	/// Wrong item in a dream round: closes the panel at once, counts the round as finished and
	/// allows the next round after 1.5 s. The point loss comes from Blueing, which is started
	/// alongside.
	/// </summary>
	private IEnumerator DreamOff() {

		dream_on = false;

		dream += 1;

		paneldream.SetActive (false);
		yield return new WaitForSeconds (1.5f);

		dream_set = true;

	}

	private IEnumerator End() {

		// The wait gives the last dropped item time to be eaten before the check. If items remain
		// under parent, nothing happens here, and Update starts End again on later frames.
		yield return new WaitForSeconds (4);
		if (child == 0) {
			// Win. In scenes Day1 to Day25, a surplus greater than Replaylevel.kday0 is stored as
			// that day's record under "kdayNpp". The day number goes to "ksbanimationpp", the
			// previous value to "kdayMpp", and sbolshe is set on Replaylevel.
			if (Inmouth >= skolkonadokushat) {

				if (Application.loadedLevelName == "Day1") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 1);
						PlayerPrefs.SetInt ("kday1pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
						Debug.Log ("kolobkov stalo bolshe");
					}
                   
				}

				if (Application.loadedLevelName == "Day2") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 2);
						PlayerPrefs.SetInt ("kday2pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day3") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 3);
						PlayerPrefs.SetInt ("kday3pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day4") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 4);
						PlayerPrefs.SetInt ("kday4pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day5") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 5);
						PlayerPrefs.SetInt ("kday5pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day6") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 6);
						PlayerPrefs.SetInt ("kday6pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day7") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 7);
						PlayerPrefs.SetInt ("kday7pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day8") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 8);
						PlayerPrefs.SetInt ("kday8pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day9") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 9);
						PlayerPrefs.SetInt ("kday9pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day10") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 10);
						PlayerPrefs.SetInt ("kday10pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day11") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 11);
						PlayerPrefs.SetInt ("kday11pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day12") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 12);
						PlayerPrefs.SetInt ("kday12pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day13") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 13);
						PlayerPrefs.SetInt ("kday13pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day14") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 14);
						PlayerPrefs.SetInt ("kday14pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day15") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 15);
						PlayerPrefs.SetInt ("kday15pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day16") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 16);
						PlayerPrefs.SetInt ("kday16pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day17") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 17);
						PlayerPrefs.SetInt ("kday17pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day18") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 18);
						PlayerPrefs.SetInt ("kday18pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day19") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 19);
						PlayerPrefs.SetInt ("kday19pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day20") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 20);
						PlayerPrefs.SetInt ("kday20pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day21") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 21);
						PlayerPrefs.SetInt ("kday21pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day22") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 22);
						PlayerPrefs.SetInt ("kday22pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day23") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 23);
						PlayerPrefs.SetInt ("kday23pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day24") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 24);
						PlayerPrefs.SetInt ("kday24pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}

				if (Application.loadedLevelName == "Day25") {
					if (kolobki > Replaylevel.kday0) {
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt ("ksbanimationpp", 25);
						PlayerPrefs.SetInt ("kday25pp", kolobki);
	                    PlayerPrefs.SetInt ("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save ();
					}
				}


				


				// Won is called on every run of End that reaches this point; isvictory limits the
				// sound to one play.
				Replaylevel.Won ();
				if (isvictory == false) {
					audio2.clip = victory;
					audio2.Play ();

					isvictory = true;
				}
			

			} else {
				// Reached when no dropped items remain and Inmouth is still below
				// skolkonadokushat.
				Replaylevel.Lost ();

				if (isdefeat == false) {
					audio2.clip = defeat;
					audio2.Play ();
					
					isdefeat = true;
				}

				Debug.Log ("LOST");
			}
		}
	}

	/// <summary>
	/// Called for each physics step while another collider overlaps this one; every branch destroys
	/// the object it handles.
	/// </summary>
	void OnTriggerStay2D(Collider2D col){

		if (dream_on == false) {

			// Outside a dream round, items on layer 10 other than "neest" add 1, "neest" items
			// subtract 1, "recipes3" adds 3 and "recipes5" adds 5.
			if (col.gameObject.layer == 10) {
				if (col.gameObject.tag != "neest") {
					Debug.Log ("Find Fishka");
					Destroy (col.gameObject);


					StartCoroutine (Eating ());

				}

			}
			if (col.gameObject.tag == "neest") {
				Debug.Log ("Blue Fishka");
				Destroy (col.gameObject);

				StartCoroutine (Blueing ());
			}



			if (col.gameObject.tag == "recipes3"){
				Destroy (col.gameObject);
				
				StartCoroutine (Reciping3 ());

			}
			if (col.gameObject.tag == "recipes5"){
				Destroy (col.gameObject);
				
				StartCoroutine (Reciping5 ());
				
			}



		}


		if (dream_on == true) {

			// Instantiate names copies as the prefab name plus "(Clone)", so this matches items
			// spawned from the required prefab. Any other collider, whatever its layer or tag, is
			// destroyed and costs a point.
			if (col.gameObject.name == dreamfishka[0].gameObject.name+"(Clone)") {
					StartCoroutine (DreamOn());

					if (col.gameObject.layer == 10) {
						if (col.gameObject.tag != "neest") {
							Debug.Log ("то съел");
							Destroy (col.gameObject);
							

							StartCoroutine (Eating ());
							
						}
						
					}
					// recipes5 has no branch here, so a matching recipes5 item scores only
					// DreamOn's point.
					if (col.gameObject.tag == "recipes3"){
						Destroy (col.gameObject);
						
						StartCoroutine (Reciping3 ());
					}
					

					
			}else{
					
					Destroy (col.gameObject);
					StartCoroutine (Blueing ());
					StartCoroutine (DreamOff());
					Debug.Log ("НЕ то съел");
			
			
			}

			
			
		}


	}


	private IEnumerator Spawn() {
		// The guard stops drops after kkorzin and is checked before the yield, so it uses the
		// value of i from when the coroutine started.
		if (i <= kkorzin-1) {
						korzina_ground = true;
						// Plays the basket animation, then waits two seconds before the item
						// appears at placespawn.
						animkorzina.SetTrigger ("Ground");
						yield return new WaitForSeconds (2f);
						i++;
						GameObject fishka = Instantiate (ifishka[i], placespawn.transform.position, Quaternion.identity) as GameObject;
						// Parenting under parent makes the item count toward child, which End
						// waits to reach 0.
						fishka.transform.parent = parent;

		}


		}

	/// <summary>
	/// Eating, Blueing, Reciping3 and Reciping5 change Inmouth at once but move the slider after
	/// 0.5 s, when Update has already recomputed uzheskushal from the new Inmouth.
	/// </summary>
	private IEnumerator Eating() {
		Inmouth++;
		anim.SetTrigger ("eat");
		anim_sprite1.SetTrigger ("eat1");
		grow_anim.SetTrigger ("grow");
		audio1.clip = nyam;
		audio1.Play ();
		yield return new WaitForSeconds (0.5f);
		slider.sliderValue = uzheskushal;
		anim.SetFloat ("distance", 5);
	}

	private IEnumerator Blueing() {
		Inmouth--;
		anim.SetTrigger ("blue");
		anim_spriteminus1.SetTrigger ("eat1");
		grow_anim.SetTrigger ("grow");
		audio1.clip = fu;
		audio1.Play ();
		yield return new WaitForSeconds (0.5f);
		slider.sliderValue = uzheskushal;
		anim.SetFloat ("distance", 5);
	}

	private IEnumerator Reciping3() {
        
		Inmouth = Inmouth + 3;
		anim.SetTrigger ("eat");
		anim_sprite3.SetTrigger ("eat1");
		grow_anim.SetTrigger ("grow");
		audio1.clip = nyam;
		audio1.Play ();
		yield return new WaitForSeconds (0.5f);
		slider.sliderValue = uzheskushal;
		anim.SetFloat ("distance", 5);
	}

	/// <summary>
	/// Unlike Reciping3, this triggers no separate sprite animation.
	/// </summary>
	private IEnumerator Reciping5() {
        
		Inmouth = Inmouth + 5;
		anim.SetTrigger ("eat");
		grow_anim.SetTrigger ("grow");
		audio1.clip = nyam;
		audio1.Play ();
		yield return new WaitForSeconds (0.5f);
		slider.sliderValue = uzheskushal;
		anim.SetFloat ("distance", 5);
	}
}
