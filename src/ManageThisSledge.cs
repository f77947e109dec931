/*
 * Runs a sledge exchange whenever active: batsman sledges at 0.3 s, bowler at 2.3 s, and at 6.1 s
 * the AI bowling resumes and this object deactivates.
 */
using UnityEngine;

public class ManageThisSledge : MonoBehaviour
{
	public bool Once;

	public GameObject Bowler_AnimControl;

	private void Update()
	{
		if (!this.Once)
		{
			this.Once = true;
			GetComponent<Animator>().Play("Idle");
			Invoke("BatsmanSledge", 0.3f);
		}
	}

	private void BatsmanSledge()
	{
		GetComponent<Animator>().Play("Sledge");
		Invoke("BowlerSledge", 2f);
	}

	private void BowlerSledge()
	{
		this.Bowler_AnimControl.GetComponent<Animator>().Play("Sledge");
		Invoke("Stop", 3.8f);
	}

	private void Stop()
	{
		// Reset lets the sequence replay on the next activation.
		this.Once = false;
		GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Ai_Bowling_Next.GetComponent<Ai_Ball_Fall_set>().CallAfterSledge();
		gameObject.SetActive(false);
	}
}
