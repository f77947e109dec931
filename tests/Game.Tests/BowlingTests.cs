using System.Linq;
using UnityEngine;
using Xunit;

public class BowlingTests
{
	/// <summary>
	/// The computer's innings begins: its two openers come in and its batting order shows them, then
	/// the bowler selection's OK starts the first ball; the dice are seeded for the batsman's strokes.
	/// </summary>
	internal static void Openers(Host host, int seed)
	{
		host.Run("frames 240");
		Assert.Equal((1, 2), (PlayerPrefs.GetInt("AiStrike"), PlayerPrefs.GetInt("AiNonStrike")));
		Assert.True(Play.On("SelfSelection.select_bowler"));
		host.Run("tap Suicide_Time.Connect_ai1");
		host.Run("frames 1");
		Random.InitState(seed);
	}

	/// <summary>Each ball's velocity as it leaves the bowler's hand.</summary>
	private static readonly System.Collections.Generic.List<Vector3> Deliveries = new System.Collections.Generic.List<Vector3>();

	/// <summary>
	/// One of the player's balls: the aim at (x, z), the bowler's run-up to the release (5.5 s), which marks the ball released, and
	/// the ball's way to the computer's batsman. A ball that beats him goes on to the stumps, unless it
	/// misses them; either way it is played out until the next ball is set, after an over's last ball
	/// through the over's replay. Returns the runs it brought.
	/// </summary>
	internal static int Bowl(Host host, float x, float z, bool stumps = true)
	{
		Assert.True(Play.On("Reset_All.RightHandBowlerJoint"));
		int total = PlayerPrefs.GetInt("Totalscore");
		host.Run("touch " + x + " " + z);
		host.Run("release " + x + " " + z);
		host.Run("anim Bowl_anim Bowl");
		host.Run("frames 335");
		Deliveries.Add(GameObject.FindGameObjectWithTag("Ball").GetComponent<Rigidbody>().velocity);
		Assert.True(Reset_All.BallRelese);
		host.Run("anim Bowl_anim NBowl");
		host.Run("frames 180");
		Assert.False(Play.On("Reset_All.RightHandBowlerJoint"));
		if (GameObject.FindGameObjectWithTag("Ball").GetComponent<Check_Four>().enabled || !stumps)
		{
			host.Run("frames 560");
		}
		else
		{
			host.Run("hit wicketreset.child1 Ball");
			Assert.True(Play.On("UnpireAnim_script.out_Batsman_details"));
			host.Run("frames 400");
		}
		if (Play.On("Reset_All.Tragectory_Cam"))
		{
			host.Run("frames 480");
		}
		return PlayerPrefs.GetInt("Totalscore") - total;
	}

	/// <summary>
	/// An over's replay, a frame at a time until its last ball has landed and ended the over (0.7 s
	/// later): each of its balls shows once the one before has landed on that ball's pitch spot.
	/// Returns the order they showed in.
	/// </summary>
	internal static string Replay(Host host, Vector3[] spots)
	{
		GameObject[] balls = Play.Script<Reset_All>().Tragectory_Balls;
		string order = "";
		for (int frame = 0; frame < 1500 && !(order.Length == 6 && Vector3.Distance(balls[5].transform.position, spots[5]) < 0.5f); frame++)
		{
			host.Run("frames 1");
			for (int k = order.Length; k < 6 && balls[k].activeSelf; k++)
			{
				Assert.True(k == 0 || Vector3.Distance(balls[k - 1].transform.position, spots[k - 1]) < 0.5f);
				order += k;
			}
		}
		host.Run("frames 45");
		return order;
	}

	/// <summary>A sledging scene on the bowling side plays, and gives the field back.</summary>
	private static void Sledge(Host host, GameObject scene)
	{
		Assert.True(Play.On("Sledge_Script"));
		host.Run("tap Sledge_Script.Sledge_Fun");
		Assert.True(scene.activeSelf);
		Assert.False(Play.On("Bowl_anim") || Play.On("BMan") || Play.On("BFall"));
		host.Run("frames 440");
		Assert.False(scene.activeSelf);
		Assert.True(Play.On("Bowl_anim") && Play.On("BMan") && Play.On("BFall") && Play.On("Sledge_Script.Ui_Root_Bowling_"));
	}

	[Fact]
	public void ThePlayerBowlsTheComputersInningsFromTheTossToTheInningsChart()
	{
		Host host = Play.Match("HeadwinBowl");
		Deliveries.Clear();
		Openers(host, 1);
		// The loft is the player's batsman's: no button while the computer bats.
		Assert.False(Play.On("Temporery_Loft"));
		// The opener is beaten and bowled: his card, then the next batsman from the batting order.
		Assert.Equal(0, Bowl(host, 0.5f, 3f));
		Assert.Equal((1, 3), (Play.Script<UnpireAnim_script>().Total_wickets, PlayerPrefs.GetInt("AiStrike")));
		Assert.Equal("Out", Play.Script<Select_AiBatsManOwn>().Players_names[0].GetComponent<UISprite>().spriteName);
		Sledge(host, Play.Script<Sledge_Script>().Sledge1);
		Assert.Equal(0, Bowl(host, -1f, 6f));
		Sledge(host, Play.Script<Sledge_Script>().Sledge2);
		// The two aims pitch on two spots: the marker's and the balls' ways differ.
		Vector3[] spots = Play.Obj("BFall").GetComponent<Player_Move_WRT_Ring>().Ball_positions_store;
		Assert.Equal((new Vector3(0.5f, 0f, 3f), new Vector3(-1f, 0f, 6f)), (spots[0], spots[1]));
		Assert.NotEqual(Deliveries[0].x / Deliveries[0].z, Deliveries[1].x / Deliveries[1].z, 2);
		// A run to the striker, and the strike changes; a four to the new striker.
		Assert.Equal(1, Bowl(host, 0.5f, 3f));
		Assert.Equal(("1", "1"), (Play.Text("Select_AiBatsManOwn.Opnt_batM1_indvdl_score_UI"), Play.Text("Select_AiBatsManOwn.Main_Total_scoe")));
		Assert.True(Play.On("Select_AiBatsManOwn.Batsman2_Star"));
		Assert.Equal(4, Bowl(host, -1f, 6f));
		Assert.Equal(("4", "5"), (Play.Text("Select_AiBatsManOwn.Opnt_batM2_indvdl_score_UI"), Play.Text("Select_AiBatsManOwn.Main_Total_scoe")));
		// The second opener, bowled after his four, leaves his card: 4 runs, one four, two balls.
		Assert.Equal(0, Bowl(host, 0.5f, 3f));
		Assert.Equal((4, 1, 2, 200f), (PlayerPrefs.GetInt("AI2TS"), PlayerPrefs.GetInt("AI2FS"), PlayerPrefs.GetInt("AI2BS"), PlayerPrefs.GetFloat("AI2SR")));
		// The incoming batsman's balls start from zero as he comes in; his partner keeps his.
		Assert.Equal(("(1)", "(0)"), (Play.Text("Select_AiBatsManOwn.Opnt1_balls_UI"), Play.Text("Select_AiBatsManOwn.Opnt2_balls_UI")));
		Bowl(host, -1f, 6f);
		Assert.Equal(("1", 1), (Play.Text("Bowl_anim.ScoreB_Balls_UI"), PlayerPrefs.GetInt("AiOver")));
		// A single straight after a four is booked as a single: each ball's booking starts afresh.
		int[] runs = Enumerable.Range(6, 6).Select(ball => Bowl(host, ball % 2 == 0 ? 0.5f : -1f, ball % 2 == 0 ? 3f : 6f)).ToArray();
		Assert.Equal(new[] { 4, 1, 4, 0, 0, 0 }, runs);
		Move_InZy chart = Play.Script<Reset_All>().Tragectory_Balls[5].GetComponent<Move_InZy>();
		int total = PlayerPrefs.GetInt("Totalscore");
		Assert.Equal(total.ToString(), chart.ScoreText.GetComponent<UILabel>().text);
		Assert.EndsWith("need " + (total + 1) + " runs to win the match", chart.NeedRunText.GetComponent<UILabel>().text);
		// The overs bowled, and the two batsmen at the crease with their balls and runs, as the match's labels show them.
		Assert.Equal("2|Batsman 7|(1)|0*|Batsman 5|(3)|5*", string.Join("|", new[] { chart.overs, chart.StrikerName, chart.StrikerBall, chart.StrikerRuns, chart.NonStrikerName, chart.NonStrikerBall, chart.NonStrikerRuns }.Select(label => label.GetComponent<UILabel>().text)));
		Assert.Equal(1, PlayerPrefs.GetInt("SecIng"));
		Assert.Equal("", string.Join("\n", Play.Output.ToString().Split('\n').Where(l => l.StartsWith("error")).Distinct()));
	}

	[Fact]
	public void ABallThatBeatsTheBatsmanOrGoesPastOutOfHisReachAndMissesTheStumpsIsADotBallAndTheNextBallComes()
	{
		Host host = Play.Match("HeadwinBowl");
		Openers(host, 1);
		Assert.Equal(0, Bowl(host, 0.5f, 3f, false));
		Assert.Equal((0, "0.1"), (Play.Script<UnpireAnim_script>().Total_wickets, Play.Text("Bowl_anim.ScoreB_Balls_UI")));
		Assert.False(Play.On("UnpireAnim_script.out_Batsman_details"));
		Bowl(host, -1f, 6f);
		Assert.Equal(0, Bowl(host, -1f, 3f, false));
		Bowl(host, 0.5f, 3f);
		Assert.Equal("0.4", Play.Text("Bowl_anim.ScoreB_Balls_UI"));
	}

	[Fact]
	public void AFirstBallAimedOffThePitchGoesDownTheLineOfTheMarkersStartingSpotAndTheNextBallComes()
	{
		Host host = Play.Match("HeadwinBowl");
		Openers(host, 1);
		Bowl(host, 9f, 20f);
		// The marker starts at the pitch's middle (0, 0, 0): the line (1, 0, -5).
		Assert.Equal(-0.2f, Deliveries[Deliveries.Count - 1].x / Deliveries[Deliveries.Count - 1].z, 2);
		Bowl(host, 0.5f, 3f);
		Assert.Equal("0.2", Play.Text("Bowl_anim.ScoreB_Balls_UI"));
	}

	[Fact]
	public void EveryBowlingSideSledgeSceneClosesAndGivesTheNextBallTheSecondTimeRoundAsTheFirst()
	{
		Host host = Play.Match("HeadwinBowl");
		Openers(host, 1);
		Sledge_Script sledge = Play.Script<Sledge_Script>();
		foreach (GameObject scene in new[] { sledge.Sledge1, sledge.Sledge2, sledge.Sledge3, sledge.sledge4, sledge.Sledge5, sledge.Sledge1, sledge.Sledge2 })
		{
			Sledge(host, scene);
			Bowl(host, 0.5f, 3f, false);
		}
		Assert.Equal("1.1", Play.Text("Bowl_anim.ScoreB_Balls_UI"));
	}

	[Fact]
	public void AfterAnOversLastBallItsReplayFliesEachBallToWhereItPitchedInTurnAndTheNextBallComes()
	{
		Host host = Play.Match("HeadwinBowl");
		Openers(host, 1);
		for (int ball = 0; ball < 5; ball++)
		{
			Bowl(host, -1f + 0.4f * ball, 3f + 0.5f * ball);
		}
		foreach (string command in new[] { "touch 1.2 6", "release 1.2 6", "anim Bowl_anim Bowl", "frames 335", "anim Bowl_anim NBowl" })
		{
			host.Run(command);
		}
		Assert.Equal("012345", Replay(host, Play.Obj("BFall").GetComponent<Player_Move_WRT_Ring>().Ball_positions_store));
		Reset_All reset = Play.Script<Reset_All>();
		Assert.False(Play.On("Reset_All.Tragectory_Cam") || reset.Tragectory_Balls.Any(b => b.activeSelf));
		Bowl(host, 0.5f, 3f);
		Assert.Equal("1.1", Play.Text("Bowl_anim.ScoreB_Balls_UI"));
	}

	[Fact]
	public void WhenTheComputerWinsTheTossAndBatsThePlayerBowlsToItsOpeners()
	{
		Host host = Play.Start();
		Random.InitState(22);
		foreach (string command in new[] { "ray Country7 ACP", "ray Opponent12 OPTACP", "frames 1", "tap Select_team.Ok_Btn_Temporery", "frames 120", "tap TossScript.Head_Button", "frames 400", "tap SwitchToGame.Suicide", "frames 2" })
		{
			host.Run(command);
		}
		Assert.Equal((1, 2), (PlayerPrefs.GetInt("OpWon"), PlayerPrefs.GetInt("bat")));
		Assert.True(Play.Script<UnpireAnim_script>().Is_AiBatting);
		Openers(host, 4);
		Assert.Equal(1, Bowl(host, 0.5f, 3f));
		Assert.Equal("0.1", Play.Text("Bowl_anim.ScoreB_Balls_UI"));
	}

	[Fact]
	public void ARunIsBookedOnceToTheBattingSideWhicheverRunnerStandsFirst()
	{
		Host host = Play.Match("HeadwinBowl");
		SecondRunnerFirst();
		Openers(host, 4);
		Assert.Equal(1, Bowl(host, 0.5f, 3f));
		Assert.Equal("1", Play.Text("Select_AiBatsManOwn.Opnt_batM1_indvdl_score_UI"));
		// The player's run, off a late edge, goes to the batsman who faced.
		host = Play.Match("HeadwinBat");
		SecondRunnerFirst();
		foreach (string command in new[] { "anim Cam_Move Bowl", "frames 250", "touch 100 100", "release 150 300", "anim Bt1 Run", "anim Bt2 Run", "frames 240" })
		{
			host.Run(command);
		}
		Assert.Equal((1, 1, 0), (PlayerPrefs.GetInt("BTscore"), PlayerPrefs.GetInt("Player0TS"), PlayerPrefs.GetInt("Player1TS")));
		Assert.True(Play.Script<Ai_Ball_Fall_set>().B2_Indi_score);
	}

	/// <summary>The second runner ("Bt2") stands before the first in the scene, so its frame comes first.</summary>
	private static void SecondRunnerFirst()
	{
		GameObject second = GameObject.FindGameObjectWithTag("Bt2");
		GameObject.All.Remove(second);
		GameObject.All.Insert(GameObject.All.IndexOf(GameObject.FindGameObjectWithTag("Bt1")), second);
	}
}
