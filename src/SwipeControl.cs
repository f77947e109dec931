using UnityEngine;

/// <summary>
/// The player's swipe to hit: a swipe played while a ball is on its way ("Ball") hits it along the
/// swipe when Swipe_Check graded the timing Perfect, edges it when Early or Late, and starts the hit
/// ball's Check_Four. Loft lifts the next shot only. The computer's delivery switches it on.
/// </summary>
public class SwipeControl : MonoBehaviour
{
	public bool Loft;
	public float HitSpeed = 40f;
	private Vector3 pressedAt;

	private void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			pressedAt = Input.mousePosition;
		}
		if (Input.GetMouseButtonUp(0))
		{
			Swing(Input.mousePosition - pressedAt);
		}
	}

	private void Swing(Vector3 swipe)
	{
		GameObject ball = GameObject.FindGameObjectWithTag("Ball");
		if (ball == null || swipe.sqrMagnitude == 0f)
		{
			return;
		}
		string timing = Swipe_Check.swipe_Check_Reference == null ? "Late" : Swipe_Check.swipe_Check_Reference.Getmode;
		Vector3 along = new Vector3(swipe.x, 0f, swipe.y).normalized;
		float speed = timing == "Perfect" ? HitSpeed : HitSpeed / 4f;
		along.y = Loft ? 0.6f : 0.05f;
		ball.GetComponent<Rigidbody>().velocity = along * speed;
		if (ball.GetComponent<Check_Four>() != null)
		{
			ball.GetComponent<Check_Four>().enabled = true;
		}
		GetComponent<Animator>().Play(Loft ? "loft" : "offdrive");
		Loft = false;
	}
}
