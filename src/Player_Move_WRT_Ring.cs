using UnityEngine;

/// <summary>
/// The pitch spots of the player's deliveries, taken from the aiming ring: each time it runs
/// (Bowl_anim enables it when the ball is bowled) the ring's spot is stored for that ball of the
/// over (Bowl_anim.AiCurrentBall already holds the next ball's number, 1 to 6).
/// </summary>
public class Player_Move_WRT_Ring : MonoBehaviour
{
	public Vector3[] Ball_positions_store;

	private void Update()
	{
		int ball = (Bowl_anim.AiCurrentBall + 4) % 6;
		Ball_positions_store[ball] = transform.position;
		enabled = false;
	}
}
