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
	/// <summary>
	/// The over's replay, one for each ball of the over; index 5 also carries the Move_InZy that
	/// draws the innings chart.
	/// </summary>
	public GameObject[] Tragectory_Balls;
	/// <summary>The teams' entry (Suicide_Time) that brings each innings' openers in.</summary>
	public GameObject Team_Entry;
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
	/// schedule that ball. The last ball leaves the field, the stumps are live again, its run
	/// booking (Error_use, the runners' Once, "AI4"/"AI6") is cleared, and the umpire's view and the
	/// over's replay go.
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
		Over_Replay(false);
		GetComponent<UnpireAnim_script>().Umpire_Camera1.SetActive(false);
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

	/// <summary>A ball the computer's batsman played is over; unless that ends play, the next ball is set up.</summary>
	public void Ai_BallOver()
	{
		if (Ball_Over())
		{
			Ai_NextBall();
		}
	}

	/// <summary>True once the innings' ball count has just closed an over (its sixth ball bowled).</summary>
	public bool Over_Done
	{
		get
		{
			Bowl_anim balls = Bowler_Player.GetComponent<Bowl_anim>();
			return balls.ball_no == 1 && balls.Balls_Count > 0f;
		}
	}

	/// <summary>
	/// The computer's next ball, or at the end of an over its replay first, whose last ball
	/// (Move_InZy) sets the next ball or a test match's break.
	/// </summary>
	public void Ai_NextBall()
	{
		if (Over_Done)
		{
			Over_Replay(true);
		}
		else
		{
			Ai_battingReset();
		}
	}

	/// <summary>
	/// The over's replay, or its end. The trajectory camera shows the over's first ball: each flies
	/// to where its ball pitched (Tragectory_scriptBall) and, landed, shows the next (Move_InZy). At
	/// its end the balls go, ready to fly again.
	/// </summary>
	public void Over_Replay(bool show)
	{
		Tragectory_Cam.SetActive(show);
		foreach (GameObject ball in Tragectory_Balls)
		{
			ball.SetActive(false);
			ball.GetComponent<Tragectory_scriptBall>().enabled = true;
			ball.GetComponent<Tragectory_scriptBall>().speed = 0f;
		}
		Tragectory_Balls[0].SetActive(show);
	}

	/// <summary>
	/// The ball in play is over, for either side: it leaves the field and the stumps are live again.
	/// In the chase the result may be decided; with the innings' balls used up or the side all out
	/// ("AiOuts") the umpire ends the innings. Returns whether a next ball follows.
	/// </summary>
	public bool Ball_Over()
	{
		Clear_LastBall();
		if (FirstInningsDone && Check_WinningPossibilityAi())
		{
			return false;
		}
		if (Bowler_Player.GetComponent<Bowl_anim>().Balls_ <= 0 || PlayerPrefs.GetInt("AiOuts") == 1)
		{
			GetComponent<UnpireAnim_script>().AI_Out_Cutscene();
			return false;
		}
		return true;
	}

	/// <summary>
	/// The chase of the second innings: the chasing side (the computer's "Totalscore" while it bats,
	/// else the player's Ai_Ball_Fall_set.Total_Score_) wins once it passes the other's total; with no
	/// balls left a lower total loses and an equal one ties (TestWon 1 the player, 2 the computer, 3 a
	/// tie). Returns whether the match is decided; otherwise the chase goes on.
	/// </summary>
	public bool Check_WinningPossibilityAi()
	{
		bool computer = GetComponent<UnpireAnim_script>().Is_AiBatting;
		int chase = computer ? PlayerPrefs.GetInt("Totalscore") : Ai_Ball_Fall_set.Total_Score_;
		int target = computer ? Ai_Ball_Fall_set.Total_Score_ : PlayerPrefs.GetInt("Totalscore");
		if (chase > target)
		{
			PlayerPrefs.SetInt("TestWon", computer ? 2 : 1);
		}
		else if (Bowler_Player.GetComponent<Bowl_anim>().Balls_ <= 0)
		{
			PlayerPrefs.SetInt("TestWon", chase == target ? 3 : computer ? 1 : 2);
		}
		else
		{
			return false;
		}
		Application.LoadLevel("WinScene");
		return true;
	}

	/// <summary>
	/// A new match, from the toss's hand-over: nothing is carried over from the last one (the
	/// innings break, both sides' totals and wickets, and their batting cards: the player's slots 0
	/// to 10 and the computer's 1 to 11), and the side the toss chose bats first.
	/// </summary>
	public void New_Match(bool aiBatting)
	{
		foreach (string key in new[] { "SecIng", "Totalscore", "OpntBt1Ind", "OpntBt2Ind", "BTscore", "BTWickets" })
		{
			PlayerPrefs.SetInt(key, 0);
		}
		for (int n = 0; n < 11; n++)
		{
			foreach (string card in new[] { "BS", "TS", "FS", "SS" })
			{
				PlayerPrefs.SetInt("Player" + n + card, 0);
				PlayerPrefs.SetInt("AI" + (n + 1) + card, 0);
			}
			PlayerPrefs.SetFloat("AI" + (n + 1) + "SR", 0f);
		}
		Ai_Ball_Fall_set.Total_Score_ = 0;
		GetComponent<UnpireAnim_script>().Total_wickets = 0;
		Innings_Start(aiBatting);
	}

	/// <summary>
	/// The innings chart's button: the side that fielded bats, and its openers come in through the
	/// teams' entry. The match view comes back and the chart goes, and so does the last innings'
	/// ball where its end did not clear it (a wicket on the computer's last ball).
	/// </summary>
	public void Second_Innings()
	{
		Clear_LastBall();
		GameObject[] view = Tragectory_Balls[5].GetComponent<Gameobjectsall>().allStufThuss;
		foreach (GameObject part in view)
		{
			part.SetActive(true);
		}
		view[0].SetActive(false);
		view[25].SetActive(false);
		Innings_Start(!GetComponent<UnpireAnim_script>().Is_AiBatting);
		Team_Entry.SetActive(true);
	}

	/// <summary>
	/// An innings begins: it has the match's overs ("OverMatch"), shown on the overs label, and no
	/// ball bowled on the balls label; no one is out, the player's openers (slots 0 and 1) are in
	/// with the first on strike, and the player's bowler waits off the field until the computer's
	/// openers are in (Ai_battingReset brings him). The batsman at the crease (Ai_BatsMan_main, who
	/// may have run off on the last innings' last ball) is back. No loft is in force, and its button
	/// is the player's batsman's: it shows only in the player's innings.
	/// </summary>
	private void Innings_Start(bool aiBatting)
	{
		GetComponent<UnpireAnim_script>().Is_AiBatting = aiBatting;
		GameObject loft = GetComponent<UnpireAnim_script>().Loft_button;
		loft.GetComponent<Temporery_Loft>().resetglow();
		loft.SetActive(!aiBatting);
		Bowl_anim balls = Bowler_Player.GetComponent<Bowl_anim>();
		balls.Total_overs = PlayerPrefs.GetInt("OverMatch");
		balls.Balls_ = balls.Total_overs * 6;
		balls.Balls_Count = 0f;
		balls.ball_no = 1;
		balls.Total_overs_UI.GetComponent<UILabel>().text = "(" + balls.Total_overs + ")";
		balls.ScoreB_Balls_UI.GetComponent<UILabel>().text = "0";
		Bowler_Player.SetActive(false);
		Ai_BatsMan_main.SetActive(true);
		PlayerPrefs.SetInt("AiOuts", 0);
		PlayerPrefs.SetInt("Striker", 0);
		PlayerPrefs.SetInt("NonStriker", 1);
		Ai_Ball_Fall_set batting = Ai_Bowling_Next.GetComponent<Ai_Ball_Fall_set>();
		batting.B1_Indi_score = true;
		batting.B2_Indi_score = false;
		batting.star1_UI1.SetActive(true);
		batting.star2_UI2.SetActive(false);
	}
}
