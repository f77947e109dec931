using UnityEngine;

/// <summary>
/// The pitch spots of the player's deliveries, taken from the aiming ring: each time it runs
/// (Bowl_anim enables it during the bowler's run-up) the ring's spot is stored for the ball about to
/// be bowled (Bowl_anim's ball_no, 1 to 6 in the over).
/// </summary>
public class Player_Move_WRT_Ring : MonoBehaviour
{
	public Vector3[] Ball_positions_store;

	private void Update()
	{
		Ball_positions_store[Bowl_anim.Bowl_Anim_Reference.ball_no - 1] = transform.position;
		enabled = false;
	}
}
