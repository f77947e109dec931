using UnityEngine;

/// <summary>
/// The computer's batsman: plays the ball bowled at him once it reaches him, towards a random part
/// of the field, and sends both runners off when the ball is far enough for a run.
/// </summary>
public class Batting_Ai : MonoBehaviour
{
	public static Batting_Ai Batting_Ai_reference;

	/// <summary>The ball bowled at this batsman.</summary>
	public GameObject ball;
	public float Reach = 2f;
	public float HitSpeed = 30f;

	private void Awake()
	{
		Batting_Ai_reference = this;
	}


	private void Update()
	{
		if (ball == null || Vector3.Distance(ball.transform.position, transform.position) > Reach)
		{
			return;
		}
		float angle = Random.Range(-80f, 80f) * Mathf.Deg2Rad;
		ball.GetComponent<Rigidbody>().velocity = new Vector3(Mathf.Sin(angle), 0.2f, Mathf.Cos(angle)) * HitSpeed;
		GetComponent<Animator>().Play("Shot");
		ball = null;
	}

	/// <summary>Both runners (tagged "Bt1" and "Bt2") start their run.</summary>
	public void Go4Run()
	{
		GameObject.FindGameObjectWithTag("Bt1").GetComponent<Animator>().Play("Run");
		GameObject.FindGameObjectWithTag("Bt2").GetComponent<Animator>().Play("Run");
	}
}
