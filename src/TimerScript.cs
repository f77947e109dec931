using UnityEngine;

/// <summary>
/// The break after an over of the player's innings (the wagon wheel): when the player watches the
/// video the break view and the over's replay close and the computer's bowling goes on.
/// </summary>
public class TimerScript : MonoBehaviour
{
	/// <summary>The break view shown at the end of the over.</summary>
	public GameObject Break_View;

	public void Connect_To_Game()
	{
		Break_View.SetActive(false);
		Reset_All reset = GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>();
		reset.Over_Replay(false);
		reset.Ai_Bowling_Next.GetComponent<Ai_Ball_Fall_set>().Field_Set();
	}
}
