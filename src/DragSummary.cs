/*
 * Holds a drag's position, amount and direction as three vectors.
 */
using UnityEngine;

public struct DragSummary {
	public Vector3 position;
	public Vector3 amount;
	public Vector3 direction;
}
