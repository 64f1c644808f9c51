using UnityEngine;
using Xunit;

/// <summary>The components used without a scene of their own, on an object as a scene holds them.</summary>
public class ComponentTests
{
	public ComponentTests ()
	{
		// xUnit builds a new instance for each test, so each test starts from an emptied engine.
		Engine.Reset ();
	}

	[Fact]
	public void TouchUnityMovesThePieceUnderThePointerWhileNotTouching ()
	{
		GameObject cam = new GameObject ("Main Camera") { tag = "MainCamera" };
		cam.transform.position = new Vector3 (0, 0, -10);
		Camera camera = cam.AddComponent<Camera> ();
		GameObject piece = new GameObject ("piece") { layer = 8 };
		piece.transform.position = new Vector3 (1, 1, 0);
		piece.AddComponent<SphereCollider> ();
		TouchUnity touch = new GameObject ("touch").AddComponent<TouchUnity> ();
		touch.Layer_Mask = 1 << 8;
		Input.mouseButtons [0] = true;
		// The pointer lands about 0.36 from the piece's centre at (1, 1), so the piece is picked.
		Input.mousePosition = camera.WorldToScreenPoint (new Vector3 (1.3f, 1.2f, 0));
		Engine.Frame ();
		Assert.Equal (1.3f, piece.transform.position.x, 3);
		Assert.Equal (1.2f, piece.transform.position.y, 3);
		Assert.Equal (0, piece.transform.position.z, 3);

		// While istouch is set the piece stays put: x keeps 1.3 and does not become 1.5.
		touch.istouch = true;
		Input.mousePosition = camera.WorldToScreenPoint (new Vector3 (1.5f, 1.2f, 0));
		Engine.Frame ();
		Assert.Equal (1.3f, piece.transform.position.x, 3);
	}

	[Fact]
	public void TouchableObjectsMoveByTheDragsDirectionInXAndY ()
	{
		TouchableObject one = new GameObject ("one").AddComponent<TouchableObject> ();
		TouchableObject2D two = new GameObject ("two").AddComponent<TouchableObject2D> ();
		one.transform.position = new Vector3 (0, 0, 2);
		DragSummary drag = new DragSummary { direction = new Vector3 (2, -4, 6) };
		one.OnDrag (drag);
		two.onTouchMoveSpeed = 2;
		two.OnDrag (drag);
		// one moves by half the drag in x and y, (1, -2), and keeps z = 2; two moves by the drag
		// times its speed of 2, (4, -8), with z 0.
		Assert.Equal ("(1.00, -2.00, 2.00)", one.transform.position.ToString ());
		Assert.Equal ("(4.00, -8.00, 0.00)", two.transform.position.ToString ());
	}

	[Fact]
	public void NewtestTurnsTowardTheLastMovedTouchAndEasesToIt ()
	{
		Camera camera = new GameObject ("Main Camera") { tag = "MainCamera" }.AddComponent<Camera> ();
		newtest piece = new GameObject ("piece").AddComponent<newtest> ();
		Input.touches = new[] { new Touch { position = camera.WorldToScreenPoint (new Vector3 (0, 3, 0)), phase = TouchPhase.Moved } };
		Engine.Frame ();
		Input.touches = new[] { new Touch { position = new Vector2 (5, 5), phase = TouchPhase.Ended } };
		Engine.Run (3);
		Quaternion r = piece.transform.rotation;
		// For a turn about z only, 2·atan2(z, w) is the angle; a touch straight above the origin
		// gives 90°.
		Assert.Equal (90, 2 * Mathf.Atan2 (r.z, r.w) * Mathf.Rad2Deg, 1);
		Assert.Equal (0, piece.transform.position.x, 2);
		Assert.Equal (3, piece.transform.position.y, 2);
	}
}
