// Stand-in for the Unity engine's 2D and 3D physics, as far as the game's scripts use it:
// circle triggers (run by Engine), a raycast that finds the 2D circle under a point and a ray
// that hits 3D spheres.
using System;

namespace UnityEngine
{
	public class Collider2D : Behaviour
	{
		public Rigidbody2D attachedRigidbody { get { return GetComponent<Rigidbody2D> (); } }
	}

	public class CircleCollider2D : Collider2D
	{
		public float radius = 0.5f;
	}

	/// <summary>Marks a moving body: triggers fire only where one of the two objects has one.</summary>
	public class Rigidbody2D : Component
	{
	}

	public struct RaycastHit2D
	{
		public Collider2D collider;

		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}

	public static class Physics2D
	{
		/// <summary>
		/// The nearest circle on the mask's layers along the ray; with a zero direction, the
		/// circle that holds the origin.
		/// </summary>
		public static RaycastHit2D Raycast (Vector2 origin, Vector2 direction, float distance, int layerMask)
		{
			RaycastHit2D hit = new RaycastHit2D ();
			float best = float.PositiveInfinity;
			float length = (float)Math.Sqrt (direction.sqrMagnitude);
			foreach (CircleCollider2D c in Engine.Enabled<CircleCollider2D> ()) {
				if ((layerMask & (1 << c.gameObject.layer)) == 0)
					continue;
				Vector2 center = c.transform.position;
				float t = length > 0 ? Along (origin, direction * (1 / length), center, c.radius)
					: Vector2.Distance (origin, center) <= c.radius ? 0 : float.PositiveInfinity;
				if (t > distance || t >= best)
					continue;
				best = t;
				hit.collider = c;
			}
			return hit;
		}

		/// <summary>How far along a unit ray it first meets the sphere; infinity if it misses.</summary>
		internal static float Along (Vector3 origin, Vector3 direction, Vector3 center, float radius)
		{
			Vector3 oc = origin - center;
			float b = Vector3.Dot (oc, direction), c = Vector3.Dot (oc, oc) - radius * radius;
			if (c <= 0)
				return 0;
			float disc = b * b - c;
			if (disc < 0 || b > 0)
				return float.PositiveInfinity;
			return -b - (float)Math.Sqrt (disc);
		}
	}

	public class Collider : Behaviour
	{
	}

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;

		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}

	public static class Physics
	{
		/// <summary>The nearest sphere on the mask's layers that the ray hits within maxDistance.</summary>
		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit { distance = float.PositiveInfinity };
			Vector3 d = ray.direction * (1 / (float)Math.Sqrt (Vector3.Dot (ray.direction, ray.direction)));
			foreach (SphereCollider s in Engine.Enabled<SphereCollider> ()) {
				if ((layerMask & (1 << s.gameObject.layer)) == 0)
					continue;
				float t = Physics2D.Along (ray.origin, d, s.transform.position, s.radius);
				if (t <= maxDistance && t < hitInfo.distance)
					hitInfo = new RaycastHit { collider = s, distance = t };
			}
			return hitInfo.collider != null;
		}
	}
}
