using UnityEngine;

public class TouchableObject : MonoBehaviour
{
    /// <summary>
    /// Multiplier applied to drag direction per OnDrag call.
    /// </summary>
    public float onTouchMoveSpeed = 0.5f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnTouched(RaycastHit hitSummary)
    {
        Debug.Log("hello!");
    }
    public void OnDraggingStopped()
    {
        Debug.Log("hello!, I'm not touched anymore!");
    }

    public void OnDrag(DragSummary dragSummary)
    {
        // Only direction x and y are used; z stays unchanged, so the object moves in the world XY
        // plane, scaled by onTouchMoveSpeed each call.
        transform.position +=  onTouchMoveSpeed* new Vector3(dragSummary.direction.x, dragSummary.direction.y, 0f);
    }
}
