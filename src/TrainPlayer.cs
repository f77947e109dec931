/*
 * Sets up one practice delivery aimed at a chosen fall point. Start1 maps Direction to a pair of
 * indicator objects and a landing spot written into the BowlingPractice component, then schedules
 * Off and Bowl by name through Invoke. Off hides every indicator and arms the Psc component on the
 * batsman 0.2 s before Bowl starts the delivery, so the batsman is ready when the ball is
 * released. Back cancels both pending calls and undoes the arming, and can run at any point in
 * that sequence.
 */
using UnityEngine;

public class TrainPlayer : MonoBehaviour {

	public GameObject Batsman;
	public GameObject Bowling;
	public GameObject[] AllDirections;
	public int Direction;

	/// <summary>
	/// Each Direction from 0 to 7 hides every element, then shows element 0 plus element Direction
	/// + 1. For example, Direction 5 shows elements 0 and 6 and sets the fall point to x = -0.2, z
	/// = 14. AllDirections therefore needs at least ten entries. Any other Direction sets no fall
	/// point and schedules nothing.
	/// </summary>
	public void Start1()
    {
		if (Direction == 0) 
		{
			for(int i = 0; i < AllDirections.Length; i++)
			{
				AllDirections[i].SetActive (false);
			}
			AllDirections [0].SetActive (true);
			AllDirections [1].SetActive (true);

			Bowling.GetComponent<BowlingPractice> ().Ball_fall_x = 0;
			Bowling.GetComponent<BowlingPractice> ().Ball_fall_z = 13;
			Invoke ("Off", 2.8f);
			Invoke ("Bowl", 3);
		}
		else if (Direction == 1) 
		{
			for(int i = 0; i < AllDirections.Length; i++)
			{
				AllDirections[i].SetActive (false);
			}
			AllDirections [0].SetActive (true);
			AllDirections [2].SetActive (true);

			Bowling.GetComponent<BowlingPractice> ().Ball_fall_x = 0.2f;
			Bowling.GetComponent<BowlingPractice> ().Ball_fall_z = 12;
			Invoke ("Off", 2.8f);
			Invoke ("Bowl", 3);
		}
		else if (Direction == 2) 
		{
			for(int i = 0; i < AllDirections.Length; i++)
			{
				AllDirections[i].SetActive (false);
			}
			AllDirections [0].SetActive (true);
			AllDirections [3].SetActive (true);

			Bowling.GetComponent<BowlingPractice> ().Ball_fall_x = 0.3f;
			Bowling.GetComponent<BowlingPractice> ().Ball_fall_z = 13;
			Invoke ("Off", 2.8f);
			Invoke ("Bowl", 3);
		}
		else if (Direction == 3) 
		{
			for(int i = 0; i < AllDirections.Length; i++)
			{
				AllDirections[i].SetActive (false);
			}
			AllDirections [0].SetActive (true);
			AllDirections [4].SetActive (true);

			Bowling.GetComponent<BowlingPractice> ().Ball_fall_x = 0.2f;
			Bowling.GetComponent<BowlingPractice> ().Ball_fall_z = 14;
			Invoke ("Off", 2.8f);
			Invoke ("Bowl", 3);
		}
		else if (Direction == 4) 
		{
			for(int i = 0; i < AllDirections.Length; i++)
			{
				AllDirections[i].SetActive (false);
			}
			AllDirections [0].SetActive (true);
			AllDirections [5].SetActive (true);

			Bowling.GetComponent<BowlingPractice> ().Ball_fall_x = 0;
			Bowling.GetComponent<BowlingPractice> ().Ball_fall_z = 13;
			Invoke ("Off", 2.8f);
			Invoke ("Bowl", 3);
		}
		else if (Direction == 5) 
		{
			for(int i = 0; i < AllDirections.Length; i++)
			{
				AllDirections[i].SetActive (false);
			}
			AllDirections [0].SetActive (true);
			AllDirections [6].SetActive (true);

			Bowling.GetComponent<BowlingPractice> ().Ball_fall_x = -0.2f;
			Bowling.GetComponent<BowlingPractice> ().Ball_fall_z = 14;
			Invoke ("Off", 2.8f);
			Invoke ("Bowl", 3);
		}
		else if (Direction == 6) 
		{
			for(int i = 0; i < AllDirections.Length; i++)
			{
				AllDirections[i].SetActive (false);
			}
			AllDirections [0].SetActive (true);
			AllDirections [7].SetActive (true);

			Bowling.GetComponent<BowlingPractice> ().Ball_fall_x = -0.3f;
			Bowling.GetComponent<BowlingPractice> ().Ball_fall_z = 13;
			Invoke ("Off", 2.8f);
			Invoke ("Bowl", 3);
		}
		else if (Direction == 7) 
		{
			for(int i = 0; i < AllDirections.Length; i++)
			{
				AllDirections[i].SetActive (false);
			}
			AllDirections [0].SetActive (true);
			AllDirections [8].SetActive (true);

			Bowling.GetComponent<BowlingPractice> ().Ball_fall_x = -0.2f;
			Bowling.GetComponent<BowlingPractice> ().Ball_fall_z = 12;
			Invoke ("Off", 2.8f);
			Invoke ("Bowl", 3);
		}

		// Element 9 is shown whatever Direction is. With a Direction outside 0 to 7, no Off is
		// scheduled, so it stays visible until Back hides it.
		AllDirections [9].SetActive (true);
	}

	void Off()
	{
		for(int i = 0; i < AllDirections.Length; i++)
		{
			AllDirections[i].SetActive (false);
		}

		// Insta_Ball is cleared while ball_Enabled and balltouchPractice are set. Back later
		// clears those two flags but leaves enabled and Insta_Ball as they are set here.
		Batsman.GetComponent<Psc> ().enabled = true;
		Batsman.GetComponent<Psc> ().ball_Enabled = true;
		Batsman.GetComponent<Psc> ().balltouchPractice = true;
		Batsman.GetComponent<Psc> ().Insta_Ball = false;
	}

	void Bowl()
	{
		Bowling.GetComponent<BowlingPractice> ().Startbowling ();
	}

	/// <summary>
	/// Leaves practice: anything still scheduled is dropped, the machine's last ball, the arrows and
	/// the batsman's armed swing go with the practice screen and the main menu comes back.
	/// </summary>
	public void Back()
	{
		// CancelInvoke with no arguments drops both pending Off and Bowl calls. Leaving within the
		// 3 s window therefore stops the batsman being re-armed, or a ball being bowled, after the
		// menu returns.
		CancelInvoke();
		Destroy(GameObject.FindGameObjectWithTag("Ball"));
		foreach (GameObject arrow in AllDirections)
		{
			arrow.SetActive(false);
		}
		Batsman.GetComponent<Psc>().ball_Enabled = false;
		Batsman.GetComponent<Psc>().balltouchPractice = false;
		PRacticeAccesslScript practice = GameObject.FindGameObjectWithTag("Reset").GetComponent<PRacticeAccesslScript>();
		practice.Practice_Screen.SetActive(false);
		practice.Mainmenu.SetActive(true);
		practice.Video.SetActive(true);
		PlayerPrefs.SetInt("Practice", 0);
	}
}
