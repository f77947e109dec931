using UnityEngine;

/// <summary>
/// Holds the match objects that the other scripts reach through the object tagged "Reset", and
/// sets the field up again for the next delivery of the computer's innings.
/// </summary>
public class Reset_All : MonoBehaviour
{
	/// <summary>Set once the ball has left the bowler's hand.</summary>
	public static bool BallRelese;

	public GameObject Main_Camera, Tragectory_Cam, Keeper, Ring_ball, Bowler_Player, Bats_man2;
	public GameObject Ai_BatsMan_main, Ai_Batsman_Left, Ai_Bowling_Next;
	public GameObject RightHandBowlerJoint, RightHandBowlerMesh, LefthandBowler, SpinLeftBowler, SpinRightBowler;
	public GameObject AIRightHandBowlerJoint, AIRightHandBowlerMesh, AILefthandBowler, AISpinLeftBowler, AISpinRightBowler;
	public GameObject PauseButton, SledgeButton, ArrangefieldingButton, Batting_bar, LockTest;
	public GameObject opponent__score, oppnent_scoreboard, Opponent_Uiscript_;
	public GameObject[] ui_score;
	/// <summary>Index 5 carries the Move_InZy that draws the innings chart.</summary>
	public GameObject[] Tragectory_Balls;
	/// <summary>True while the next trajectory belongs to a ball bowled at the computer's batsman.</summary>
	public bool Ai_Trajectory;

	/// <summary>The first innings of a limited-overs match is over once its chart has set SecIng.</summary>
	public bool FirstInningsDone
	{
		get { return PlayerPrefs.GetInt("SecIng") == 1; }
	}

	/// <summary>
	/// Puts the player's bowler (chosen by LeftHB: 0 right-arm, 1 left-arm, 2 left spin, 3 right spin),
	/// the computer's batsman and the match controls back for the next ball, and lets Bowl_anim
	/// schedule that ball. The last ball leaves the field, the stumps are live again, and its run
	/// booking (Error_use, the runners' Once, "AI4"/"AI6") is cleared.
	/// </summary>
	public void Ai_battingReset()
	{
		BallRelese = false;
		Bowl_anim.Once = false;
		Clear_LastBall();
		Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Error_use = false;
		foreach (string runner in new[] { "Bt1", "Bt2" })
		{
			GameObject.FindGameObjectWithTag(runner).GetComponent<Change_Anim_Runner>().Once = false;
		}
		PlayerPrefs.SetInt("AI4", 0);
		PlayerPrefs.SetInt("AI6", 0);
		Tragectory_Cam.SetActive(false);
		Main_Camera.SetActive(true);
		Keeper.SetActive(true);
		Ring_ball.SetActive(true);
		BowlingStartUI.bowlingstartuiref.OnLeftORRight();
		Bowler_Player.SetActive(true);
		Ai_BatsMan_main.SetActive(true);
		PauseButton.SetActive(true);
		SledgeButton.SetActive(true);
		ArrangefieldingButton.SetActive(true);
		opponent__score.SetActive(true);
		oppnent_scoreboard.SetActive(true);
	}

	/// <summary>The last ball leaves the field, and the stumps are live again.</summary>
	public void Clear_LastBall()
	{
		Destroy(GameObject.FindGameObjectWithTag("Ball"));
		Transform stumps = GameObject.FindGameObjectWithTag("wicketreset").transform.GetChild(1);
		stumps.GetComponent<wicketScript>().enabled = true;
		stumps.GetComponent<BoxCollider>().enabled = true;
	}

	/// <summary>
	/// A ball the computer's batsman played is over: the next ball is set up, or with the balls used
	/// up the umpire ends the innings.
	/// </summary>
	public void Ai_BallOver()
	{
		if (Bowler_Player.GetComponent<Bowl_anim>().Balls_ > 0)
		{
			Ai_battingReset();
		}
		else
		{
			GetComponent<UnpireAnim_script>().AI_Out_Cutscene();
		}
	}

	/// <summary>
	/// The computer chases the player's total (Ai_Ball_Fall_set.Total_Score_) with "Totalscore":
	/// passing it wins for the computer (TestWon 2); with no balls left a lower total wins for the
	/// player (TestWon 1) and an equal one ties (TestWon 3). Otherwise the chase goes on.
	/// </summary>
	public void Check_WinningPossibilityAi()
	{
		int chase = PlayerPrefs.GetInt("Totalscore");
		if (chase > Ai_Ball_Fall_set.Total_Score_)
		{
			PlayerPrefs.SetInt("TestWon", 2);
		}
		else if (Bowler_Player.GetComponent<Bowl_anim>().Balls_ <= 0)
		{
			PlayerPrefs.SetInt("TestWon", chase == Ai_Ball_Fall_set.Total_Score_ ? 3 : 1);
		}
		else
		{
			return;
		}
		Application.LoadLevel("WinScene");
	}
}
