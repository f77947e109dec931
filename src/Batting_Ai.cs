using UnityEngine;

/// <summary>
/// The computer's batsman: plays the ball bowled at him once it reaches him (within Reach along the
/// ground), and sends both runners off when the ball is far enough for a run. One ball in
/// Miss_Chance beats him and goes on to the stumps; he plays the others towards a random part of the
/// field with one of Shot_Speeds, which Check_Four's marks turn into no run, a run or the boundary.
/// The ball is over Ball_Time seconds after it reaches him, played or not, or after it goes past him
/// out of his reach (a dot ball when it beats him or goes past), unless it hits the stumps first:
/// then the wicket's own path follows (wicketScript).
/// </summary>
public class Batting_Ai : MonoBehaviour
{
	public static Batting_Ai Batting_Ai_reference;

	/// <summary>The ball bowled at this batsman.</summary>
	public GameObject ball;
	public float Reach = 2f;
	public int Miss_Chance = 4;
	public float[] Shot_Speeds = { 3f, 12f, 30f };
	public float Ball_Time = 9f;

	private void Awake()
	{
		Batting_Ai_reference = this;
	}


	private void Update()
	{
		if (ball == null)
		{
			return;
		}
		Vector3 gap = ball.transform.position - transform.position;
		gap.y = 0f;
		Vector3 pace = ball.GetComponent<Rigidbody>().velocity;
		pace.y = 0f;
		bool past = Vector3.Dot(gap, pace) > 0f;
		if (gap.magnitude > Reach && !past)
		{
			return;
		}
		GameObject played = ball;
		ball = null;
		GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Invoke("Ai_BallOver", Ball_Time);
		if (past || Random.Range(0, Miss_Chance) == 0)
		{
			return;
		}
		float angle = Random.Range(-80f, 80f) * Mathf.Deg2Rad;
		played.GetComponent<Rigidbody>().velocity = new Vector3(Mathf.Sin(angle), 0.2f, Mathf.Cos(angle)) * Shot_Speeds[Random.Range(0, Shot_Speeds.Length)];
		played.GetComponent<Check_Four>().enabled = true;
		GetComponent<Animator>().Play("Shot");
	}

	/// <summary>Both runners (tagged "Bt1" and "Bt2") start their run.</summary>
	public void Go4Run()
	{
		GameObject.FindGameObjectWithTag("Bt1").GetComponent<Animator>().Play("Run");
		GameObject.FindGameObjectWithTag("Bt2").GetComponent<Animator>().Play("Run");
	}
}
