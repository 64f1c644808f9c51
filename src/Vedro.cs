/*
 * When a layer-10 or "recipes3"-tagged collider enters or stays in this trigger, destroys it,
 * plays invedro and resets krishka half a second later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Vedro : MonoBehaviour
{
	public GameObject krishka;
	public AudioClip invedro;

	void Start ()
	{
	
	}
	
	void Update ()
	{
	
	}

	void OnTriggerEnter2D (Collider2D col)
	{
		if (col.gameObject.layer == 10  || col.gameObject.tag == "recipes3") {
			Destroy (col.gameObject);
			StartCoroutine (KrishkaClose ());

			gameObject.audio.clip = invedro;
			gameObject.audio.Play ();
		}
	}

	void OnTriggerStay2D (Collider2D col)
	{
			if (col.gameObject.layer == 10 || col.gameObject.tag == "recipes3") {
					Destroy (col.gameObject);
					StartCoroutine (KrishkaClose ());						

					gameObject.audio.clip = invedro;
					gameObject.audio.Play ();
			}
	}

	IEnumerator KrishkaClose ()
	{
		yield return new WaitForSeconds (0.5f);
		// Sets the world rotation rather than localRotation, so krishka ends unrotated in world
		// space even under a rotated parent.
		krishka.transform.rotation = Quaternion.Euler (0, 0, 0);
	}
}
