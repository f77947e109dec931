using UnityEngine;

/// <summary>
/// The bowling machine of batting practice: bowls a practice ball from the release point, pushed
/// towards the pitch spot (Ball_fall_x, Ball_fall_z) that the trainer chose, as the match bowler's
/// spin ball is pushed by its fall values.
/// </summary>
public class BowlingPractice : MonoBehaviour
{
	public GameObject obj;
	public GameObject bowlposition;
	public float ballspeed = 50f;
	public float Ball_fall_x, Ball_fall_z;

	public void Startbowling()
	{
		GameObject clone = Instantiate(obj, bowlposition.transform.position, bowlposition.transform.rotation) as GameObject;
		clone.transform.name = "Ball";
		clone.GetComponent<Rigidbody>().AddForce(new Vector3(Ball_fall_x, 0f, Ball_fall_z) * ballspeed);
	}
}
