using UnityEngine;

/// <summary>
/// The break in the computer's innings: counts BreakSeconds down from SetTime, then (or when the
/// player watches the video) hides the break panel and hands back to the game for the next ball.
/// </summary>
public class TimerScriptOpnt : MonoBehaviour
{
	public float BreakSeconds = 30f;
	public float Remaining;

	public void SetTime()
	{
		Remaining = BreakSeconds;
	}

	private void Update()
	{
		if (Remaining > 0f)
		{
			Remaining -= Time.deltaTime;
			if (Remaining <= 0f)
			{
				Connect_To_Game();
			}
		}
	}

	public void Connect_To_Game()
	{
		enabled = false;
		GameObject.FindGameObjectWithTag("Reset").GetComponent<UnpireAnim_script>().BreakDispUIMainOpnt.SetActive(false);
		GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Ai_battingReset();
	}
}
