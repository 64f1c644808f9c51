/*
 * Logs when a touch starts and ends, and moves the object along the drag direction scaled by
 * onTouchMoveSpeed.
 */
using UnityEngine;

public class TouchableObject2D : MonoBehaviour {

	public float onTouchMoveSpeed = 0.5f;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnTouched(RaycastHit2D hitSummary)
	{
		Debug.Log ("hello!");
	}

	public void OnDraggingStopped()
	{
		Debug.Log("hello!, I'm not touched anymore!");
	}
	
	public void OnDrag(DragSummary dragSummary)
	{
		// Time.deltaTime multiplies only the zero z component, so each call moves x and y by
		// direction times onTouchMoveSpeed.
		transform.position += onTouchMoveSpeed * new Vector3(dragSummary.direction.x, dragSummary.direction.y, 0.0f * Time.deltaTime);
	}
}
