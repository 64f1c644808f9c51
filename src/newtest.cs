/*
 * Makes the object follow the first touch while it moves. On each physics step the object turns
 * toward the last touch point and its position lerps toward that point.
 */
using UnityEngine;

public class newtest : MonoBehaviour {

	public Vector2 rotationMovement;
	public Vector2 movePosition;
	public float turnSpeed = 5f;
	public float moveSpeed = 5f;
	
	void FixedUpdate (){
		Vector2 position = transform.position;
		
		if(Input.touchCount > 0){
			Touch touch = Input.GetTouch(0);
			if( touch.phase == TouchPhase.Moved){
				Vector2 pos = Camera.main.ScreenToWorldPoint(touch.position);
				rotationMovement = pos - position;
				movePosition = pos;
			}
		}
		
		// Without a new touch the last offset is kept, so the object keeps turning toward the old
		// point.
		float angle = Mathf.Atan2(rotationMovement.y, rotationMovement.x) * Mathf.Rad2Deg;
		
		transform.rotation = Quaternion.Slerp(transform.rotation ,Quaternion.Euler(0,0,angle), turnSpeed * Time.deltaTime);
		transform.position = Vector2.Lerp(position, movePosition, moveSpeed * Time.deltaTime);
	}

}
