using UnityEngine;

/// <summary>
/// Throws the ball when the mouse button comes up, against the pull from where it went down.
/// BallCount allows one throw; Ground2 and Ground3 set it again for the next stage.
/// </summary>
public class BallShoot : MonoBehaviour {

	public static bool BallCount;
	public float strength = 0.1f;
	Vector3 pressPosition;

	void Start () {
		BallCount = true;
	}

	void Update () {
		if (Input.GetMouseButtonDown (0)) {
			pressPosition = Input.mousePosition;
		}
		if (Input.GetMouseButtonUp (0) && BallCount) {
			Rigidbody ball = GetComponent<Rigidbody> ();
			ball.isKinematic = false;
			ball.velocity = (pressPosition - Input.mousePosition) * strength;
			BallCount = false;
			// Once thrown, the elastic bands are let go.
			LineRenderCode.Lastic = true;
			LRFixedCode.Lastic = true;
		}
	}
}
