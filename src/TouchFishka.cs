/*
 * Each physics step, finds the Layer_Mask 2D collider under the cursor and, while the left button
 * is held, moves its object to the cursor.
 */
using UnityEngine;

public class TouchFishka: MonoBehaviour
{
    public LayerMask Layer_Mask;
    public Camera cam;
    public RaycastHit2D hit;

    void FixedUpdate ()
    {
        hit = Physics2D.Raycast (cam.ScreenToWorldPoint (Input.mousePosition), Vector2.zero, Mathf.Infinity, Layer_Mask);

        if (Input.GetMouseButton (0) && (hit.collider != null)) {
            Debug.Log ("2d_Worked");
            GameObject red_obj = hit.transform.gameObject;
            // Gives the world origin's depth in camera space, so the moved object stays at that
            // depth.
            Vector3 invec = cam.transform.InverseTransformPoint (0.0F, 0.0F, 0.0F);

            red_obj.transform.position = cam.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, invec.z));
        }
    }
}
