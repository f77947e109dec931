using UnityEngine;

/// <summary>
/// The computer's bowling while the player bats: each delivery of its bowler, where its balls pitch,
/// the runs the player's pair completes, which of the two is on strike, and the pause for a sledging
/// scene.
/// </summary>
public class Ai_Ball_Fall_set : MonoBehaviour
{
	public static Ai_Ball_Fall_set Aiballfallset_reference;

	/// <summary>The player's innings total.</summary>
	public static int Total_Score_;

	/// <summary>The pitch spots of the computer's deliveries, one a ball of the over (Bowl_anim.ball_no, 1 to 6).</summary>
	public Vector3[] ball_Fall_Position_store;
	public GameObject star1_UI1, star2_UI2, Batsman_2;
	/// <summary>The pitch marker of the computer's ball ("BFall"), hidden while a sledging scene plays.</summary>
	public GameObject Ball_Fall_Marker;
	/// <summary>The launcher (bowling1) a delivery makes at the bowler's hand; it sends the ball at Ball_Fall_Marker.</summary>
	public GameObject Ball_Launcher;
	/// <summary>Seconds from the start of the run-up (the bowler's "Bowl" state) to the release.</summary>
	public float Release_Time = 3.1f;
	/// <summary>Seconds from the release to the set-up of the next ball.</summary>
	public float Next_Ball_Time = 8f;
	/// <summary>B1_Indi_score: the first batsman ("Striker") is on strike; B2_Indi_score: the second.</summary>
	public bool B1_Indi_score = true;
	public bool B2_Indi_score;
	/// <summary>True while a sledging scene holds up the computer's bowling.</summary>
	public bool Sledge_On;

	private int score;
	private bool runUp;
	private GameObject launcher;
	/// <summary>The PlayerPrefs prefix of the batsman who faced the ball in play.</summary>
	private string facing;

	private void Awake()
	{
		Aiballfallset_reference = this;
	}

	/// <summary>
	/// Each time the computer's bowler ("AiBowl": 0 right-arm, 1 left-arm, 2 left spin, 3 right spin)
	/// starts his run-up while the player bats, the ball is released Release_Time later; the sledge
	/// button goes until the ball is over, as Bowl_anim hides it for the player's own deliveries.
	/// </summary>
	private void Update()
	{
		Reset_All reset = GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>();
		bool bowling = !Sledge_On && !reset.GetComponent<UnpireAnim_script>().Is_AiBatting && Bowler(reset).GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Bowl");
		if (bowling && !runUp)
		{
			reset.SledgeButton.SetActive(false);
			Invoke("Deliver", Release_Time);
		}
		runUp = bowling;
	}

	private static GameObject Bowler(Reset_All reset)
	{
		switch (PlayerPrefs.GetInt("AiBowl"))
		{
			case 1:
				return reset.AILefthandBowler;
			case 2:
				return reset.AISpinLeftBowler;
			case 3:
				return reset.AISpinRightBowler;
			default:
				return reset.AIRightHandBowlerJoint.transform.parent.gameObject;
		}
	}

	/// <summary>
	/// The release of one of the innings' balls (Bowl_anim.Balls_ counts those left, and the balls
	/// label those bowled, as Bowl_anim.Ball_Drop counts the player's own: 0.1 a ball, the sixth
	/// rounded up to the over): the ball pitches at a random spot between the batsman and a third of
	/// the way to the bowler, kept for the over's replay and shown by the marker; the launcher sends
	/// the ball there, the striker has faced one more ball, and the player's swipe is live.
	/// </summary>
	private void Deliver()
	{
		Bowl_anim count = Bowl_anim.Bowl_Anim_Reference;
		if (Sledge_On || count.Balls_ <= 0)
		{
			return;
		}
		Transform batsman = GameObject.FindGameObjectWithTag("BMan").transform;
		Vector3 spot = Vector3.Lerp(batsman.position, transform.position, Random.Range(0.1f, 0.35f)) + new Vector3(Random.Range(-0.5f, 0.5f), 0f, 0f);
		spot.y = 0f;
		ball_Fall_Position_store[count.ball_no - 1] = spot;
		count.Balls_--;
		count.Balls_Count = count.ball_no == 6 ? Mathf.Round(count.Balls_Count + 0.5f) : count.Balls_Count + 0.1f;
		count.ball_no = count.ball_no % 6 + 1;
		count.ScoreB_Balls_UI.GetComponent<UILabel>().text = count.Balls_Count.ToString("G7");
		Ball_Fall_Marker.transform.position = spot;
		launcher = Instantiate(Ball_Launcher, transform.position, transform.rotation) as GameObject;
		facing = StrikerKey;
		PlayerPrefs.SetInt(facing + "BS", PlayerPrefs.GetInt(facing + "BS") + 1);
		batsman.GetComponent<SwipeControl>().enabled = true;
		Invoke("NextBall", Next_Ball_Time);
	}

	/// <summary>
	/// The ball is over and what it leaves goes, whether or not play goes on: its launcher, the
	/// boundary marks, the loft and the umpire's view. Unless the ball's end (Reset_All.Ball_Over)
	/// ends play, the field is set for the next ball: the bowler and the loft, pause, field-setting
	/// and sledge buttons are back; at the end of an over the over's replay comes first, and its
	/// last ball brings the break (TimerScript).
	/// </summary>
	private void NextBall()
	{
		if (Sledge_On)
		{
			return;
		}
		Destroy(launcher);
		Reset_All reset = GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>();
		UnpireAnim_script umpire = reset.GetComponent<UnpireAnim_script>();
		PlayerPrefs.SetInt("Its_4", 0);
		PlayerPrefs.SetInt("Its_6", 0);
		umpire.Loft_button.GetComponent<Temporery_Loft>().resetglow();
		umpire.Umpire_Camera1.SetActive(false);
		if (!reset.Ball_Over())
		{
			return;
		}
		if (reset.Over_Done)
		{
			reset.Over_Replay(true);
			return;
		}
		Field_Set();
	}

	/// <summary>
	/// The field is set for the next ball: the bowler and the loft, pause, field-setting and sledge
	/// buttons are back.
	/// </summary>
	public void Field_Set()
	{
		Reset_All reset = GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>();
		reset.GetComponent<UnpireAnim_script>().Loft_button.SetActive(true);
		reset.PauseButton.SetActive(true);
		reset.ArrangefieldingButton.SetActive(true);
		reset.SledgeButton.SetActive(true);
		ShowBowler();
	}

	/// <summary>
	/// The runs completed by running. Each new run is added to the total and to the batsman who
	/// faced the ball ("Player" + slot + "TS"), whichever runner completes it first.
	/// </summary>
	public int Score
	{
		get { return score; }
		set
		{
			int added = value - score;
			score = value;
			Credit(added);
		}
	}

	/// <summary>The PlayerPrefs prefix of the player's batsman on strike: "Player" + his slot.</summary>
	public string StrikerKey
	{
		get { return "Player" + PlayerPrefs.GetInt(B1_Indi_score ? "Striker" : "NonStriker"); }
	}

	/// <summary>Adds runs to the player's total ("BTscore") and to the batsman who faced the ball ("...TS").</summary>
	public void Credit(int runs)
	{
		string batsman = facing ?? StrikerKey;
		Total_Score_ += runs;
		PlayerPrefs.SetInt(batsman + "TS", PlayerPrefs.GetInt(batsman + "TS") + runs);
		PlayerPrefs.SetInt("BTscore", Total_Score_);
	}

	/// <summary>
	/// A sledging scene is over: the computer's bowler, the field, the loft button and the player's
	/// batsmen come back and bowling goes on.
	/// </summary>
	public void CallAfterSledge()
	{
		Sledge_On = false;
		Reset_All reset = GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>();
		Sledge_Script sledge = Sledge_Script.Sledge_script_Reference;
		ShowBowler();
		reset.Main_Camera.SetActive(true);
		reset.Keeper.SetActive(true);
		reset.Ring_ball.SetActive(true);
		reset.PauseButton.SetActive(true);
		reset.GetComponent<UnpireAnim_script>().Loft_button.SetActive(true);
		reset.Batting_bar.SetActive(true);
		reset.SledgeButton.SetActive(true);
		reset.Ai_Bowling_Next.SetActive(true);
		Batsman_2.SetActive(true);
		Ball_Fall_Marker.SetActive(true);
		if (sledge != null)
		{
			sledge.Ai_bowling.SetActive(true);
			sledge.MainBatsman.SetActive(sledge.BatsmanMain_Active);
			sledge.Mainbatsman_left.SetActive(sledge.Batsman_Left_Main_Active);
		}
	}

	/// <summary>Shows the computer's bowler that "AiBowl" picks, and only him.</summary>
	private static void ShowBowler()
	{
		Reset_All reset = GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>();
		int bowler = PlayerPrefs.GetInt("AiBowl");
		reset.AILefthandBowler.transform.parent.gameObject.SetActive(true);
		reset.AIRightHandBowlerJoint.transform.parent.gameObject.SetActive(true);
		reset.AIRightHandBowlerJoint.SetActive(bowler == 0);
		reset.AIRightHandBowlerMesh.SetActive(bowler == 0);
		reset.AILefthandBowler.SetActive(bowler == 1);
		reset.AISpinLeftBowler.SetActive(bowler == 2);
		reset.AISpinRightBowler.SetActive(bowler == 3);
	}
}
