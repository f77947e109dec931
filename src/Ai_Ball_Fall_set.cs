using UnityEngine;

/// <summary>
/// The computer's bowling while the player bats: where its balls pitch, the runs the player's pair
/// completes, which of the two is on strike, and the pause for a sledging scene.
/// </summary>
public class Ai_Ball_Fall_set : MonoBehaviour
{
	public static Ai_Ball_Fall_set Aiballfallset_reference;

	/// <summary>The player's innings total.</summary>
	public static int Total_Score_;

	/// <summary>The pitch spots of the computer's deliveries, one a ball of the over.</summary>
	public Vector3[] ball_Fall_Position_store;
	public GameObject star1_UI1, star2_UI2, Batsman_2;
	/// <summary>The pitch marker of the computer's ball ("BFall"), hidden while a sledging scene plays.</summary>
	public GameObject Ball_Fall_Marker;
	/// <summary>B1_Indi_score: the first batsman ("Striker") is on strike; B2_Indi_score: the second.</summary>
	public bool B1_Indi_score = true;
	public bool B2_Indi_score;
	/// <summary>True while a sledging scene holds up the computer's bowling.</summary>
	public bool Sledge_On;

	private int score;

	private void Awake()
	{
		Aiballfallset_reference = this;
	}

	/// <summary>
	/// The runs completed by running. Each new run is added to the total and to the batsman on
	/// strike ("Player" + slot + "TS").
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

	/// <summary>Adds runs to the player's total ("BTscore") and to the batsman on strike ("...TS").</summary>
	public void Credit(int runs)
	{
		Total_Score_ += runs;
		PlayerPrefs.SetInt(StrikerKey + "TS", PlayerPrefs.GetInt(StrikerKey + "TS") + runs);
		PlayerPrefs.SetInt("BTscore", Total_Score_);
	}

	/// <summary>
	/// A sledging scene is over: the computer's bowler for "AiBowl" (0 right-arm, 1 left-arm,
	/// 2 left spin, 3 right spin), the field and the player's batsmen come back and bowling goes on.
	/// </summary>
	public void CallAfterSledge()
	{
		Sledge_On = false;
		Reset_All reset = GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>();
		Sledge_Script sledge = Sledge_Script.Sledge_script_Reference;
		int bowler = PlayerPrefs.GetInt("AiBowl");
		reset.AILefthandBowler.transform.parent.gameObject.SetActive(true);
		reset.AIRightHandBowlerJoint.SetActive(bowler == 0);
		reset.AIRightHandBowlerMesh.SetActive(bowler == 0);
		reset.AILefthandBowler.SetActive(bowler == 1);
		reset.AISpinLeftBowler.SetActive(bowler == 2);
		reset.AISpinRightBowler.SetActive(bowler == 3);
		reset.Main_Camera.SetActive(true);
		reset.Keeper.SetActive(true);
		reset.Ring_ball.SetActive(true);
		reset.PauseButton.SetActive(true);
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
}
