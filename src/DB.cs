using UnityEngine;

/// <summary>
/// Holds only an inspector-set prefab array and has no behaviour of its own.
/// </summary>
public class DB : MonoBehaviour {
	public GameObject[] prod;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
