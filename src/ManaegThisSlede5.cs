/*
 * Plays a timed bowler sledge cutscene each time the object becomes active: idle at once, bowl at
 * 0.5 s, middle camera at 2.5 s, dummy sledge on the end camera at 8.5 s, and at 11.5 s hands
 * control back to the AI bowling and deactivates itself.
 */
using UnityEngine;

public class ManaegThisSlede5 : MonoBehaviour
{
	public GameObject BowlerMain;

	public GameObject BowlerDummy;

	public GameObject CameraStart;

	public GameObject CamMiddle;

	public GameObject CamEnd;

	private bool Once1;

	private void Update()
	{
		if (!this.Once1)
		{
			this.Once1 = true;
			this.BowlerDummy.SetActive(false);
			this.BowlerMain.SetActive(true);
			gameObject.GetComponent<Animator>().Play("Idle");
			this.CameraStart.SetActive(true);
			this.CamMiddle.SetActive(false);
			this.CamEnd.SetActive(false);
			Invoke("StartBowl1", 0.5f);
			Invoke("StartBowl", 1.5f);
		}
	}

	private void StartBowl1()
	{
		gameObject.GetComponent<Animator>().Play("Bowl");
	}

	private void StartBowl()
	{
		Invoke("SwitchSecondCam", 1f);
	}

	private void SwitchSecondCam()
	{
		this.CameraStart.SetActive(false);
		this.CamMiddle.SetActive(true);
		Invoke("FinalCam", 6f);
	}

	private void FinalCam()
	{
		this.CamMiddle.SetActive(false);
		this.CamEnd.SetActive(true);
		this.BowlerMain.SetActive(false);
		this.BowlerDummy.SetActive(true);
		this.BowlerDummy.GetComponent<Animator>().Play("Sledge");
		Invoke("OverAll", 3f);
	}

	private void OverAll()
	{
		// Cleared so the sequence replays the next time this object is activated.
		this.Once1 = false;
		GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Ai_Bowling_Next.GetComponent<Ai_Ball_Fall_set>().CallAfterSledge();
		gameObject.SetActive(false);
	}
}
