using UnityEngine;

/// <summary>
/// Turns the match camera once round to the batsman's end after the ball is played. once is set
/// while the turn is under way.
/// </summary>
public class smooth_RotateCam : MonoBehaviour
{
	public bool once;
	public float TurnDegrees = 180f;
	public float Speed = 90f;
	private float turned;

	public void Start()
	{
		once = true;
		turned = 0f;
	}

	private void Update()
	{
		if (!once)
		{
			return;
		}
		float step = Mathf.Min(Speed * Time.deltaTime, TurnDegrees - turned);
		transform.Rotate(0f, step, 0f);
		turned += step;
		if (turned >= TurnDegrees)
		{
			once = false;
		}
	}
}
