/*
 * Every frame while istouch is false and the left button is held, moves the object hit by the
 * cursor ray on Layer_Mask to the cursor.
 */
using UnityEngine;

public class TouchUnity : MonoBehaviour {

	public LayerMask Layer_Mask;

	public bool istouch=false;

	public Ray ray;
	public RaycastHit hit;
	void Update () {

		if (!istouch) {
			if (Input.GetMouseButton(0)) {
				ray = Camera.main.ScreenPointToRay(Input.mousePosition);

				if (Physics.Raycast (ray, out hit, Mathf.Infinity, Layer_Mask)) {
					Debug.Log ("work");

					GameObject red_obj = hit.transform.gameObject;

					// Gives the world origin's depth along the camera's view, used as the object's
					// new depth.
					Vector3 invec = Camera.main.transform.InverseTransformPoint (0.0F, 0.0F, 0.0F);

					red_obj.transform.position = Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, invec.z));
				
				}
			}
		}
	


	}

}
