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
	private GameObject bowled;

	/// <summary>The machine has one ball in play: the last one goes when the next is bowled.</summary>
	public void Startbowling()
	{
		Destroy(bowled);
		GameObject clone = Instantiate(obj, bowlposition.transform.position, bowlposition.transform.rotation) as GameObject;
		bowled = clone;
		clone.transform.name = "Ball";
		clone.GetComponent<Rigidbody>().AddForce(new Vector3(Ball_fall_x, 0f, Ball_fall_z) * ballspeed);
	}
}
