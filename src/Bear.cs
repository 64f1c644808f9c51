/*
 * Runs one level of a catch-and-eat game. Start copies the prefab lists from the day component.
 * Each frame, Update starts the Spawn coroutine while korzina_ground is false, and Spawn drops the
 * next prefab from ifishka under parent. OnTriggerStay2D removes each object that touches this
 * collider and changes the Inmouth counter through Eating, Blueing, Reciping3 or Reciping5. Update
 * also watches how many spawns remain and, at scene-specific thresholds, starts a "dream" request
 * through DreamStart. The next collision then settles that request through DreamOn or DreamOff.
 * When no spawns remain, End waits, checks that parent is empty, compares Inmouth with
 * skolkonadokushat, stores results in PlayerPrefs and calls Replaylevel.Won or Replaylevel.Lost.
 */
using UnityEngine;
using System.Collections;

public class Bear : MonoBehaviour 
{
	/// <summary>
	/// Receives the end-of-level outcome. Its kday0 value is compared with kolobki before the
	/// PlayerPrefs write in End.
	/// </summary>
	public ReplayLevel Replaylevel;
	/// <summary>
	/// Set from GetComponent in Start, so any value given in the inspector is overwritten. It
	/// receives the eat and blue triggers and the distance float.
	/// </summary>
	public Animator anim;
	/// <summary>
	/// Plays the short per-item sounds, nyam and fu. Each new item replaces the clip of the one
	/// before.
	/// </summary>
	public AudioSource audio1;
	public AudioClip nyam;
	public AudioClip fu;
	public AudioClip victory;
	public AudioClip defeat;
	/// <summary>
	/// Plays the one-off sounds (fullkolobok, victory, defeat). Each is guarded by its own bool so
	/// that it plays once per scene load.
	/// </summary>
	public AudioSource audio2;
	public AudioClip fullkolobok;
	/// <summary>
	/// Becomes true the first time Inmouth reaches skolkonadokushat and is never reset, so
	/// fullkolobok plays at most once.
	/// </summary>
	private bool iskolobokfull;
	private bool isvictory;
	private bool isdefeat;
	/// <summary>
	/// Running score. Eating and DreamOn add 1, Reciping3 adds 3, Reciping5 adds 5, and Blueing
	/// subtracts 1. Nothing clamps it at 0, so it can go negative.
	/// </summary>
	public int Inmouth;
	public Sprite[] sprites;
	public UISlider slider;
	/// <summary>
	/// Ratio Inmouth / skolkonadokushat, recomputed every frame in Update. The coroutines copy it
	/// into the slider after their 0.5 s wait.
	/// </summary>
	public float uzheskushal;
	public UILabel uiskolkokushat;
	public UILabel uiskolkosiel;
	/// <summary>
	/// Count above the target, computed in Update as Inmouth - skolkonadokushat + 1. It keeps its
	/// last value if Inmouth later drops below the target.
	/// </summary>
	public int kolobki;
	public UILabel uibolshe;
	public UILabel uibolsheWin;
	/// <summary>
	/// Gate for spawning. Spawn sets it to true, and this class never sets it back to false. A
	/// later spawn starts only when something outside this class clears it.
	/// </summary>
	public bool korzina_ground;
	public Animator animkorzina;
	/// <summary>
	/// Spawn only ever reads indexes 1 to kkorzin. Start fills 1 to 50 from day.dfishka, and index
	/// 0 is never filled by this class.
	/// </summary>
	public GameObject[] ifishka;
	public GameObject placespawn;
	public UILabel uikorzini;
	public Transform parent;
	/// <summary>
	/// Cached childCount of parent, refreshed each frame. End reads it to tell whether spawned
	/// objects are still present.
	/// </summary>
	public int child;
	/// <summary>
	/// Total number of spawns for the level. Together with i it gives the remaining count shown in
	/// uikorzini.
	/// </summary>
	public int kkorzin;
	/// <summary>
	/// Target score. It is the divisor of uzheskushal and the win threshold checked in End.
	/// </summary>
	public int skolkonadokushat;
	/// <summary>
	/// Number of objects spawned so far. Spawn increments it after its 2 s wait and then uses it as
	/// the index into ifishka.
	/// </summary>
	public int i;
	public day1 day;
	public Animator anim_sprite1;
	public Animator anim_sprite3;
	public Animator anim_spritedr;
	public Animator anim_spriteminus1;
	public Animator grow_anim;
	/// <summary>
	/// Index of the current dream request. DreamOn and DreamOff both increment it, so the
	/// thresholds in Update move to the next request whether the last one succeeded or failed.
	/// </summary>
	public int dream;
	/// <summary>
	/// True while a dream request is active. While it is set, OnTriggerStay2D only rewards the
	/// object whose name matches dreamfishka[0].
	/// </summary>
	public bool dream_on;
	/// <summary>
	/// Gate that lets only one dream request start at a time. Update clears it when a request
	/// starts; DreamOn or DreamOff set it back after their delay.
	/// </summary>
	public bool dream_set;
	/// <summary>
	/// Holds whichever of paneldream1 to paneldream3 the current request uses. DreamStart shows it
	/// and DreamOn or DreamOff hide it.
	/// </summary>
	public GameObject paneldream;	
	public GameObject paneldream1;
	public GameObject paneldream2;
	public GameObject paneldream3;	
	public GameObject paneldream4;
	/// <summary>
	/// Slot 0 holds the prefab wanted by the current request, copied from slot 1, 2 or 3 in Update.
	/// Start fills slots 1 to 4 from day.drfishka.
	/// </summary>
	public GameObject[] dreamfishka;
	/// <summary>
	/// Holds whichever of spritedream1 to spritedream3 the current request uses.
	/// </summary>
	public GameObject spritedream;
	public GameObject spritedream1;
	public GameObject spritedream2;
	public GameObject spritedream3;
	public GameObject spritedream4;
	
	void Start () 
	{
		// Starting with dream_set true lets the first dream threshold fire as soon as the
		// remaining count drops far enough.
		dream_set=true;
		anim = GetComponent<Animator>();
		Inmouth = 0;
		// The target is shown once here. Only the eaten count and remaining count are refreshed
		// every frame.
		uiskolkokushat.text = skolkonadokushat.ToString();
		slider.sliderValue = 0;
		uibolshe.enabled = false;
		i = 0;
		
		// The slots are copied one by one, from 1 to 50, so day.dfishka and ifishka must both have
		// at least 51 elements or this throws. Index 0 is left as set in the inspector.
		ifishka[1] = day.dfishka[1];
		ifishka[2] = day.dfishka[2];
		ifishka[3] = day.dfishka[3];
		ifishka[4] = day.dfishka[4];
		
		ifishka[5] = day.dfishka[5];
		ifishka[6] = day.dfishka[6];
		ifishka[7] = day.dfishka[7];
		ifishka[8] = day.dfishka[8];
		
		ifishka[9] = day.dfishka[9];
		ifishka[10] = day.dfishka[10];
		ifishka[11] = day.dfishka[11];
		ifishka[12] = day.dfishka[12];
		
		ifishka[13] = day.dfishka[13];
		ifishka[14] = day.dfishka[14];
		ifishka[15] = day.dfishka[15];
		ifishka[16] = day.dfishka[16];
		
		ifishka[17] = day.dfishka[17];
		ifishka[18] = day.dfishka[18];
		ifishka[19] = day.dfishka[19];
		ifishka[20] = day.dfishka[20];
		
		ifishka[21] = day.dfishka[21];
		ifishka[22] = day.dfishka[22];
		ifishka[23] = day.dfishka[23];
		ifishka[24] = day.dfishka[24];
		
		ifishka[25] = day.dfishka[25];
		ifishka[26] = day.dfishka[26];
		ifishka[27] = day.dfishka[27];
		ifishka[28] = day.dfishka[28];
		
		ifishka[29] = day.dfishka[29];
		ifishka[30] = day.dfishka[30];
		ifishka[31] = day.dfishka[31];
		ifishka[32] = day.dfishka[32];
		
		ifishka[33] = day.dfishka[33];
		ifishka[34] = day.dfishka[34];
		ifishka[35] = day.dfishka[35];
		ifishka[36] = day.dfishka[36];
		
		ifishka[37] = day.dfishka[37];
		ifishka[38] = day.dfishka[38];
		ifishka[39] = day.dfishka[39];
		ifishka[40] = day.dfishka[40];
		
		ifishka[41] = day.dfishka[41];
		ifishka[42] = day.dfishka[42];
		ifishka[43] = day.dfishka[43];
		ifishka[44] = day.dfishka[44];
		
		ifishka[45] = day.dfishka[45];
		ifishka[46] = day.dfishka[46];
		ifishka[47] = day.dfishka[47];
		ifishka[48] = day.dfishka[48];
		
		ifishka[49] = day.dfishka[49];
		ifishka[50] = day.dfishka[50];
		
		// Only slots 1 to 4 are copied. Slot 0 is left free for the active dream target that
		// Update chooses later.
		dreamfishka[1] = day.drfishka[1];
		dreamfishka[2] = day.drfishka[2];
		dreamfishka[3] = day.drfishka[3];
		dreamfishka[4] = day.drfishka[4];
	}
	
	void Update () 
	{

		// Update starts a fresh Spawn coroutine on every frame in which korzina_ground is false.
		// Spawn sets the flag to true before its first yield, so only one start happens per clear.
		if (!korzina_ground)
		{
			StartCoroutine(Spawn());
		}
		// Remaining spawns. For example, kkorzin 20 with i 3 gives 17. Because i increases only
		// after Spawn's 2 s wait, this value drops at the moment the object appears.
		int ibyf = kkorzin - i;
		uikorzini.text = ibyf.ToString();
		// While the remaining count stays 0, a new End coroutine starts on every frame. Each one
		// waits 4 s and checks again, so the result is settled by whichever one first sees an
		// empty parent.
		if (ibyf==0)
		{
			StartCoroutine(End());
		}
		child = parent.transform.childCount; 
		uiskolkosiel.text = Inmouth.ToString();
		// The cast to float comes before the division so that, for example, 15/20 gives 0.75 and
		// not the integer result 0. A skolkonadokushat of 0 makes this infinity or NaN.
		uzheskushal = (float)Inmouth/skolkonadokushat;
		
		// Each scene name has its own thresholds on the remaining count. Scenes not listed here
		// never start a dream. Day26 has two requests, and the other listed days have two or
		// three.
		if (Application.loadedLevelName == "Day26") 
		{
			
			// The conditions use the non-short-circuit &, which gives the same result for these
			// bools. Since the tests use <= and not ==, a request still fires if the count passed
			// its threshold while the previous request was active.
			if (ibyf<=18 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				// Clearing dream_set in the same frame stops the later ifs below from firing as
				// well. They are checked in order and all need dream_set.
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=14 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		
		// For Day1, with dream 0 the request fires once 17 or fewer spawns remain. After it
		// resolves, dream is 1, so the next request waits for 11 or fewer, and then 5 or fewer for
		// dream 2.
		if (Application.loadedLevelName == "Day1") 
		{
			if (ibyf<=17 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			
			if (ibyf<=11 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			
			if (ibyf<=5 & dream==2 & dream_set)
			{
				paneldream = paneldream3;
				spritedream = spritedream3;
				dreamfishka[0] = dreamfishka[3];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		
		if (Application.loadedLevelName == "Day2") 
		{
			
			if (ibyf<=18 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			
			if (ibyf<=10 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		
		if (Application.loadedLevelName == "Day3") 
		{
			
			if (ibyf<=17 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=9 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		
		if (Application.loadedLevelName == "Day4") 
		{
			
			if (ibyf<=19 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=12 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			
			if (ibyf<=4 & dream==2 & dream_set)
			{
				paneldream = paneldream3;
				spritedream = spritedream3;
				dreamfishka[0] = dreamfishka[3];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		if (Application.loadedLevelName == "Day5") 
		{
			
			if (ibyf<=17 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=8 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		if (Application.loadedLevelName == "Day6") 
		{
			
			if (ibyf<=18 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=13 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			
			if (ibyf<=5 & dream==2 & dream_set)
			{
				paneldream = paneldream3;
				spritedream = spritedream3;
				dreamfishka[0] = dreamfishka[3];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		if (Application.loadedLevelName == "Day7") 
		{
			
			if (ibyf<=16 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=8 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		if (Application.loadedLevelName == "Day8") 
		{
			
			if (ibyf<=16 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=10 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			
			if (ibyf<=4 & dream==2 & dream_set)
			{
				paneldream = paneldream3;
				spritedream = spritedream3;
				dreamfishka[0] = dreamfishka[3];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		if (Application.loadedLevelName == "Day9") 
		{
			
			if (ibyf<=18 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=12 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			
			if (ibyf<=7 & dream==2 & dream_set)
			{
				paneldream = paneldream3;
				spritedream = spritedream3;
				dreamfishka[0] = dreamfishka[3];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		if (Application.loadedLevelName == "Day10") 
		{
			
			if (ibyf<=15 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
				}
			
			if (ibyf<=8 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		
		if (Application.loadedLevelName == "Day11") 
		{
			
			if (ibyf<=17 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=7 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		if (Application.loadedLevelName == "Day12") 
		{
			
			if (ibyf<=18 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
				}
			
			if (ibyf<=11 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		
		if (Application.loadedLevelName == "Day13") 
		{
			
			if (ibyf<=17 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=9 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=4 & dream==2 & dream_set)
			{
				paneldream = paneldream3;
				spritedream = spritedream3;
				dreamfishka[0] = dreamfishka[3];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		if (Application.loadedLevelName == "Day14") 
		{
			
			if (ibyf<=19 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
				}
			
			if (ibyf<=13 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=7 & dream==2 & dream_set)
			{
				paneldream = paneldream3;
				spritedream = spritedream3;
				dreamfishka[0] = dreamfishka[3];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		if (Application.loadedLevelName == "Day15") 
		{
			
			if (ibyf<=19 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=11 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=5 & dream==2 & dream_set)
			{
				paneldream = paneldream3;
				spritedream = spritedream3;
				dreamfishka[0] = dreamfishka[3];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		if (Application.loadedLevelName == "Day16") 
		{
			
			if (ibyf<=18 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
				}
			
			if (ibyf<=13 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=7 & dream==2 & dream_set)
			{
				paneldream = paneldream3;
				spritedream = spritedream3;
				dreamfishka[0] = dreamfishka[3];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		
		if (Application.loadedLevelName == "Day17") 
		{
			
			if (ibyf<=18 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=12 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=7 & dream==2 & dream_set)
			{
				paneldream = paneldream3;
				spritedream = spritedream3;
				dreamfishka[0] = dreamfishka[3];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		
		if (Application.loadedLevelName == "Day18") 
		{
			
			if (ibyf<=19 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
				}
			
			if (ibyf<=14 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=8 & dream==2 & dream_set)
			{
				paneldream = paneldream3;
				spritedream = spritedream3;
				dreamfishka[0] = dreamfishka[3];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		if (Application.loadedLevelName == "Day19") 
		{
			
			if (ibyf<=19 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=14 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=6 & dream==2 & dream_set)
			{
				paneldream = paneldream3;
				spritedream = spritedream3;
				dreamfishka[0] = dreamfishka[3];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		if (Application.loadedLevelName == "Day20") 
		{
			
			if (ibyf<=19 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
				}
			
			if (ibyf<=13 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=8 & dream==2 & dream_set)
			{
				paneldream = paneldream3;
				spritedream = spritedream3;
				dreamfishka[0] = dreamfishka[3];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		if (Application.loadedLevelName == "Day21") 
		{
			
			if (ibyf<=19 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
				}
			
			if (ibyf<=14 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=6 & dream==2 & dream_set)
			{
				paneldream = paneldream3;
				spritedream = spritedream3;
				dreamfishka[0] = dreamfishka[3];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		if (Application.loadedLevelName == "Day22") 
		{
			
			if (ibyf<=18 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=13 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=6 & dream==2 & dream_set)
			{
				paneldream = paneldream3;
				spritedream = spritedream3;
				dreamfishka[0] = dreamfishka[3];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		if (Application.loadedLevelName == "Day23") 
		{
			
			if (ibyf<=18 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=12 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=6 & dream==2 & dream_set)
			{
				paneldream = paneldream3;
				spritedream = spritedream3;
				dreamfishka[0] = dreamfishka[3];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		if (Application.loadedLevelName == "Day24") 
		{
			
			if (ibyf<=18 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
				}
			
			if (ibyf<=13 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=7 & dream==2 & dream_set)
			{
				paneldream = paneldream3;
				spritedream = spritedream3;
				dreamfishka[0] = dreamfishka[3];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		if (Application.loadedLevelName == "Day25") 
		{
			
			if (ibyf<=18 & dream==0 & dream_set)
			{
				paneldream = paneldream1;
				spritedream = spritedream1;
				dreamfishka[0] = dreamfishka[1];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=13 & dream==1 & dream_set)
			{
				paneldream = paneldream2;
				spritedream = spritedream2;
				dreamfishka[0] = dreamfishka[2];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
			
			if (ibyf<=8 & dream==2 & dream_set)
			{
				paneldream = paneldream3;
				spritedream = spritedream3;
				dreamfishka[0] = dreamfishka[3];
				dream_set = false;
				StartCoroutine(DreamStart());
			}
		}
		
		
		
		
		
		
		
		
		
		// When this holds, kolobki is the count above the target plus one. For example, Inmouth 23
		// with target 20 gives 4, and exactly reaching the target gives 1.
		if (Inmouth >= skolkonadokushat) 
		{
			kolobki = Inmouth - skolkonadokushat + 1;
			uibolshe.enabled = true;
			uibolshe.text = kolobki.ToString();
			uibolsheWin.text = kolobki.ToString();
			// The guard lets the sound play only once, although this block runs every frame while
			// the score stays at or above the target.
			if (!iskolobokfull)
			{
				audio2.clip  = fullkolobok;
				audio2.Play(); 
				iskolobokfull = true;
			}
		}
	}
	/// <summary>
	/// Runs on every physics step while something overlaps this trigger. Destroy only removes the
	/// object at the end of the frame, so more than one block below can act on the same object.
	/// </summary>
	private void OnTriggerStay2D (Collider2D col)
	{
		if (!dream_on)
		{
			 // Ordinary items are anything on layer 10 that is not tagged neest. A recipes3 or
			 // recipes5 object that is also on layer 10 would match here too and earn the extra 1
			 // as well.
			 if (col.gameObject.layer == 10 & col.gameObject.tag!="neest")  
			{  
				print ("Find Fishka");  
				Destroy (col.gameObject);   
				StartCoroutine(Eating());
			 } 
			 
			 if (col.gameObject.tag=="neest")  
			 {
				print ("Blue Fishka");  
				Destroy (col.gameObject);   
				StartCoroutine(Blueing());
			 } 
			 
			 
			 if (col.gameObject.tag=="recipes3")  
			 {
				 Destroy (col.gameObject); 
				 StartCoroutine(Reciping3()); 
			 } 
			 
			 if (col.gameObject.tag=="recipes5")  
			 {
				 Destroy (col.gameObject); 
				 StartCoroutine(Reciping5()); 
			 } 
		}
			 
		// During a dream, only an instance of the requested prefab counts as correct. Instantiate
		// names clones as the prefab name followed by "(Clone)", which is what this comparison
		// relies on.
		if (dream_on)
		{
			if (col.gameObject.name==dreamfishka[0].gameObject.name+"(Clone)")
			{
				// DreamOn clears dream_on before its first yield. Later collisions, even in the
				// same frame, are therefore handled by the normal branch above.
				StartCoroutine(DreamOn());
				if (col.gameObject.layer == 10 & col.gameObject.tag!="neest")  
				{  
					print ("то съел");  
					Destroy (col.gameObject);   
					StartCoroutine(Eating());
				}
				
				if (col.gameObject.tag=="recipes3")  
				{
					 Destroy (col.gameObject); 
					 StartCoroutine(Reciping3()); 
				} 
			}
			else
			{
				// Any other object during a dream is destroyed and costs 1 through Blueing,
				// whatever its tag or layer. DreamOff then ends the request without the bonus.
				Destroy (col.gameObject); 
				StartCoroutine(Blueing());
				StartCoroutine(DreamOff());
				print ("НЕ то съел");
			}
		}
	}
	/// <summary>
	/// Drops one object from the spawn point under parent. Spawning stops once i reaches kkorzin.
	/// </summary>
	IEnumerator Spawn()
	{
		if (i<=kkorzin-1)
	
		{
			// The flag is set before the first yield, so it is already true when StartCoroutine
			// returns to Update. This keeps Update from starting overlapping spawns.
			korzina_ground = true;
			animkorzina.SetTrigger("Ground");
			yield return new WaitForSeconds (2.0f);
			// i is incremented before indexing, so with kkorzin 3 the spawns use ifishka[1],
			// ifishka[2] and ifishka[3], and never ifishka[0].
			i++;
			GameObject fishka = Instantiate(ifishka[i], placespawn.transform.position, Quaternion.identity) as GameObject;
			// Parenting the clone under parent lets Update count what is still in play through
			// childCount.
			fishka.transform.parent = parent;
		}
	}
	
	/// <summary>
	/// Settles the level once nothing is left to spawn. If objects are still present after the
	/// wait, this run does nothing, and a later run started from Update checks again.
	/// </summary>
	IEnumerator End()
	{
		yield return new WaitForSeconds(4.0f);
		// child is the count cached by Update, so it reflects the last frame before this check and
		// not a fresh read.
		if (child == 0)
		{
			if (Inmouth>=skolkonadokushat)
			{
				// For scenes Day1 to Day25, a better kolobki than Replaylevel.kday0 is saved under
				// that day's key. The day number goes in ksbanimationpp and the old kday0 in
				// kdayMpp. Day26 and other scenes skip the save but still win.
				if (Application.loadedLevelName == "Day1")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 1);
						PlayerPrefs.SetInt("kday1pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						// Save is called here so the new record is written to disk before Won
						// runs.
						PlayerPrefs.Save();
						print ("kolobkov stalo bolshe");
					}
				}
				
				if (Application.loadedLevelName == "Day2")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 2);
						PlayerPrefs.SetInt("kday2pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day3")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 3);
						PlayerPrefs.SetInt("kday3pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day4")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 4);
						PlayerPrefs.SetInt("kday4pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day5")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 5);
						PlayerPrefs.SetInt("kday5pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day6")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 6);
						PlayerPrefs.SetInt("kday6pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day7")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 7);
						PlayerPrefs.SetInt("kday7pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day8")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 8);
						PlayerPrefs.SetInt("kday8pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day9")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 9);
						PlayerPrefs.SetInt("kday9pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day10")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 10);
						PlayerPrefs.SetInt("kday10pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day11")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 11);
						PlayerPrefs.SetInt("kday11pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day12")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 12);
						PlayerPrefs.SetInt("kday12pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				
				if (Application.loadedLevelName == "Day13")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 13);
						PlayerPrefs.SetInt("kday13pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day14")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 14);
						PlayerPrefs.SetInt("kday14pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day15")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 15);
						PlayerPrefs.SetInt("kday15pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day16")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 16);
						PlayerPrefs.SetInt("kday16pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day17")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 17);
						PlayerPrefs.SetInt("kday17pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day18")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 18);
						PlayerPrefs.SetInt("kday18pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day19")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 19);
						PlayerPrefs.SetInt("kday19pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day20")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 20);
						PlayerPrefs.SetInt("kday20pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day21")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 21);
						PlayerPrefs.SetInt("kday21pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day22")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 22);
						PlayerPrefs.SetInt("kday22pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day23")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 23);
						PlayerPrefs.SetInt("kday23pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day24")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 24);
						PlayerPrefs.SetInt("kday24pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				if (Application.loadedLevelName == "Day25")
				{
					if (kolobki>Replaylevel.kday0)
					{
						Replaylevel.sbolshe = true;
						PlayerPrefs.SetInt("ksbanimationpp", 25);
						PlayerPrefs.SetInt("kday25pp", kolobki);
						PlayerPrefs.SetInt("kdayMpp", Replaylevel.kday0);
						PlayerPrefs.Save();
					}
				}
				
				// Won is called on every End run that sees an empty parent and a met target. Only
				// the victory sound is guarded against repeats.
				Replaylevel.Won();
				if (!isvictory)
				{
					audio2.clip  = victory;
					audio2.Play(); 
					isvictory = true;
				}
			}
			else
			{
				// Lost is reached when the parent is empty and Inmouth is below skolkonadokushat,
				// including a negative Inmouth.
				Replaylevel.Lost();	
				if (!isdefeat)
				{
					audio2.clip  = defeat;
					audio2.Play(); 
					isdefeat = true;
				}	
				print ("LOST");
			}
		}
	}
	
	/// <summary>
	/// Adds one to the score and plays the eat feedback. The score changes at once, so Update's
	/// next frame already shows the new counts.
	/// </summary>
	IEnumerator Eating()
	{
		Inmouth++;
		anim.SetTrigger("eat");
		anim_sprite1.SetTrigger("eat1");
		grow_anim.SetTrigger("grow");
		audio1.clip = nyam;
		audio1.Play();  
		yield return new WaitForSeconds(0.5f);
		// The 0.5 s wait lets Update recompute uzheskushal from the new Inmouth first. The slider
		// then moves after the animation instead of on the same frame.
		slider.sliderValue = uzheskushal;
		anim.SetFloat("distance", 5.0f);
	}
	
	/// <summary>
	/// Subtracts one from the score with the blue animation and the fu sound. It is used for neest
	/// objects and for wrong picks during a dream.
	/// </summary>
	IEnumerator Blueing()
	{
		Inmouth--;
		anim.SetTrigger("blue");
		anim_spriteminus1.SetTrigger("eat1");
		grow_anim.SetTrigger("grow");
		audio1.clip = fu;
		audio1.Play();  
		yield return new WaitForSeconds(0.5f);
		slider.sliderValue = uzheskushal;
		anim.SetFloat("distance", 5.0f);
	}
	
	/// <summary>
	/// Adds three and plays the anim_sprite3 popup. Otherwise it follows the same order of steps as
	/// Eating.
	/// </summary>
	IEnumerator Reciping3()
	{
		Inmouth = Inmouth+3;
		anim.SetTrigger("eat");
		anim_sprite3.SetTrigger("eat1");
		grow_anim.SetTrigger("grow");
		audio1.clip = nyam;
		audio1.Play();  
		yield return new WaitForSeconds(0.5f);
		slider.sliderValue = uzheskushal;
		anim.SetFloat("distance", 5.0f);
	}
	
	/// <summary>
	/// Adds five and triggers only anim and grow_anim. No popup animator is fired for this one.
	/// </summary>
	IEnumerator Reciping5()
	{
		Inmouth = Inmouth+5;
		anim.SetTrigger("eat");
		grow_anim.SetTrigger("grow");
		audio1.clip = nyam;
		audio1.Play();  
		yield return new WaitForSeconds(0.5f);
		slider.sliderValue = uzheskushal;
		anim.SetFloat("distance", 5.0f);
	}

	/// <summary>
	/// Shows the request panel after 1 s and the wanted item after another 1 s. Only then is
	/// dream_on set, so collisions during those 2 s are still scored normally.
	/// </summary>
	IEnumerator DreamStart()
	{
		yield return new WaitForSeconds (1.0f);
		paneldream.SetActive(true);
		yield return new WaitForSeconds (1.0f);
		spritedream.SetActive(true);
		dream_on = true;
	}
	
	/// <summary>
	/// A correct pick: it advances dream, hides the request and adds one to the score. It adds a
	/// further 1 or 3 when OnTriggerStay2D also starts Eating or Reciping3 for the same object.
	/// </summary>
	IEnumerator DreamOn()
	{
		print ("Ура, съел, что хотел!!");
		dream = dream+1;
		dream_on = false;
		paneldream.SetActive(false);
		spritedream.SetActive(false);
		Inmouth = Inmouth+1;
		yield return new WaitForSeconds (1.0f);
		anim_spritedr.SetTrigger("eat1");
		grow_anim.SetTrigger("grow");
		yield return new WaitForSeconds(0.5f);
		slider.sliderValue = uzheskushal;
		// dream_set is restored 1.5 s after the pick, so the next threshold in Update can fire
		// only after that.
		dream_set = true;
	}
	
	/// <summary>
	/// A wrong pick: it advances dream without a bonus and hides the request. After 1.5 s it lets
	/// Update start the next request for this scene.
	/// </summary>
	IEnumerator DreamOff()
	{
		dream_on = false;
		dream = dream+1;
		paneldream.SetActive(false);
		spritedream.SetActive(false);
		yield return new WaitForSeconds (1.5f);
		dream_set = true;
	}
		
}
