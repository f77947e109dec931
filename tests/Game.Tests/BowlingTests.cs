using System.Linq;
using UnityEngine;
using Xunit;

public class BowlingTests
{
	[Fact]
	public void ADeliveryLeavesFromTheBowlersSpotTowardsTheAimAndTheBatsmanPlaysIt()
	{
		Host host = Play.Start(("LeftHB", 1));
		bowling bowler = Play.Script<bowling>();
		bowler.Ball_Fall_pos.transform.position = new Vector3(0.3f, 0f, 4f);
		int balls = GameObject.All.Count;
		host.Run("tap bowling.Startbowling");
		GameObject ball = GameObject.All.Skip(balls).First(g => g.transform.parent == null);
		Assert.Equal(new Vector3(-1.95f, 2.77f, -5.86f), ball.transform.position);
		Vector3 v = ball.GetComponent<Rigidbody>().velocity;
		Assert.Equal(7f / 1.5f, v.z / v.x, 3);
		Assert.Same(ball, Play.Script<Reset_All>().Ai_BatsMan_main.GetComponent<Batting_Ai>().ball);
		ball.GetComponent<Rigidbody>().velocity = Vector3.zero;
		ball.transform.position = Play.Script<Reset_All>().Ai_BatsMan_main.transform.position;
		host.Run("frames 1");
		Assert.NotEqual(Vector3.zero, ball.GetComponent<Rigidbody>().velocity);
		Assert.Equal("Shot", Play.Script<Reset_All>().Ai_BatsMan_main.GetComponent<Animator>().state);
	}

	private static Host Out(int runs, int balls)
	{
		Host host = Play.Start(("OverMatch", 2), ("AiStrike", 4), ("OpntBt1Ind", runs));
		Play.Script<UnpireAnim_script>().Is_AiBatting = true;
		Play.Script<UnpireAnim_script>().Opnt_batsman1_4s = 1;
		Bowl_anim.Bowl_Anim_Reference.opnt1_balls = balls;
		// The opening pair comes in first.
		host.Run("frames 200");
		Play.Script<Select_AiBatsManOwn>().batsman1_gngto_out = true;
		PlayerPrefs.SetInt("AiStrike", 4);
		host.Run("tap UnpireAnim_script.AI_Out_Cutscene");
		return host;
	}

	[Fact]
	public void AnOutBatsmansCardIsSavedHeIsMarkedOutAndTheNextComesIn()
	{
		Host host = Out(7, 3);
		Assert.Equal((7, 1, 0, 3), (PlayerPrefs.GetInt("AI4TS"), PlayerPrefs.GetInt("AI4FS"), PlayerPrefs.GetInt("AI4SS"), PlayerPrefs.GetInt("AI4BS")));
		Assert.Equal(233f, PlayerPrefs.GetFloat("AI4SR"));
		Assert.Equal("233", Play.Text("UnpireAnim_script.out_btsMan_StrikeRate"));
		Assert.True(Play.On("UnpireAnim_script.out_Batsman_details"));
		UnpireAnim_script umpire = Play.Script<UnpireAnim_script>();
		Assert.True(umpire.Aib4);
		Assert.Equal(1, umpire.Total_wickets);
		Assert.Equal("Out", Play.Script<Select_AiBatsManOwn>().Players_names[3].GetComponent<UISprite>().spriteName);
		Assert.Equal(0, PlayerPrefs.GetInt("OpntBt1Ind"));
		host.Run("frames 125");
		Assert.False(Play.On("UnpireAnim_script.out_Batsman_details"));
		host.Run("frames 240");
		Assert.Equal(3, PlayerPrefs.GetInt("AiStrike"));
		Assert.False(Play.Script<Select_AiBatsManOwn>().batsman1_gngto_out);
		Assert.Equal(Play.Script<Select_AiBatsManOwn>().Players_names[2].GetComponent<UILabel>().text, Play.Text("Select_AiBatsManOwn.Opnt_Batsman1"));
	}

	[Fact]
	public void OutBeforeFacingABallSavesAStrikeRateOfZero()
	{
		Out(0, 0);
		Assert.Equal(0f, PlayerPrefs.GetFloat("AI4SR"));
		Assert.Equal(0, PlayerPrefs.GetInt("AI4BS"));
		Assert.Equal("0", Play.Text("UnpireAnim_script.out_btsMan_StrikeRate"));
	}

	[Fact]
	public void WithTheSideAllOutTheFirstInningsEndsWithTheChart()
	{
		Host host = Play.Start(("OverMatch", 2), ("AiOuts", 1), ("Totalscore", 150));
		Play.Script<UnpireAnim_script>().Is_AiBatting = true;
		host.Run("tap UnpireAnim_script.AI_Out_Cutscene");
		Assert.Equal(1, PlayerPrefs.GetInt("SecIng"));
		Assert.Equal(0, PlayerPrefs.GetInt("AiOuts"));
		Assert.False(PlayerPrefs.HasKey("AI0TS") || PlayerPrefs.HasKey("AI1TS"));
		Move_InZy chart = Play.Script<Reset_All>().Tragectory_Balls[5].GetComponent<Move_InZy>();
		Assert.Equal("150", chart.ScoreText.GetComponent<UILabel>().text);
		Assert.EndsWith("need 151 runs to win the match", chart.NeedRunText.GetComponent<UILabel>().text);
		Assert.True(Play.Script<Reset_All>().FirstInningsDone);
	}

	[Fact]
	public void ABoundaryByTheComputersStrikerGoesToHisScoreAndNoSingleIsRunOnTop()
	{
		Host host = Play.Start(("Totalscore", 40), ("OpntBt1Ind", 12));
		UnpireAnim_script umpire = Play.Script<UnpireAnim_script>();
		umpire.Is_AiBatting = true;
		umpire.Its_Four = true;
		host.Run("frames 1");
		Assert.Equal((44, 16, 1), (PlayerPrefs.GetInt("Totalscore"), PlayerPrefs.GetInt("OpntBt1Ind"), umpire.Opnt_batsman1_4s));
		Assert.Equal(1, PlayerPrefs.GetInt("AI4"));
		Assert.Equal("44", Play.Text("Select_AiBatsManOwn.Main_Total_scoe"));
	}
}
