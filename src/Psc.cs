using UnityEngine;

/// <summary>
/// The practice batsman's swipe: while a practice ball is live (ball_Enabled, balltouchPractice),
/// a swipe plays the drive and hits the practice ball ("Ball") along the swipe. Insta_Ball marks a
/// ball thrown back at once by the fielders.
/// </summary>
public class Psc : MonoBehaviour
{
	public bool ball_Enabled, balltouchPractice, Insta_Ball;
	public float HitSpeed = 40f;
	private Vector3 pressedAt;

	private void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			pressedAt = Input.mousePosition;
		}
		if (Input.GetMouseButtonUp(0) && ball_Enabled && balltouchPractice)
		{
			Vector3 swipe = Input.mousePosition - pressedAt;
			GameObject ball = GameObject.FindGameObjectWithTag("Ball");
			if (ball != null && swipe.sqrMagnitude > 0f)
			{
				ball.GetComponent<Rigidbody>().velocity = new Vector3(swipe.x, 0f, swipe.y).normalized * HitSpeed;
			}
			GetComponent<Animator>().Play("offdrive");
			ball_Enabled = false;
			balltouchPractice = false;
		}
	}
}
