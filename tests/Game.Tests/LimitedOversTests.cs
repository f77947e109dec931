using System.Linq;
using UnityEngine;
using Xunit;

public class LimitedOversTests
{
	/// <summary>From a new start with these saved values: quick start, the match's overs, the toss won and the choice made.</summary>
	private static Host Match(string overs, string choice, params (string key, int value)[] prefs)
	{
		Host host = Play.Start(prefs);
		host.Run("tap MainmenuScript.quickstart");
		host.Run("tap Button_Scripts." + overs);
		return Play.Match(host, choice);
	}

	private static GameObject[] Chart => Play.Script<Reset_All>().Tragectory_Balls[5].GetComponent<Gameobjectsall>().allStufThuss;

	private static string ChartText(System.Func<Move_InZy, GameObject> label) => label(Play.Script<Reset_All>().Tragectory_Balls[5].GetComponent<Move_InZy>()).GetComponent<UILabel>().text;

	/// <summary>A Perfect drive for four off the computer's next ball.</summary>
	private static void Drive(Host host) => BattingTests.Ball(host, "frames 30", "touch 100 100", "release 200 500", "frames 300");

	private static int Results => Play.Output.ToString().Split('\n').Count(l => l == "scene WinScene loaded");

	[Fact]
	public void ThePlayerBatsFirstWithASledgeBetweenBallsAndTheComputerChasesUntilItsBallsRunOut()
	{
		Host host = Match("TwoOvers_Selection", "HeadwinBat");
		string[] board = new string[12];
		for (int ball = 0; ball < 12; ball++)
		{
			if (ball == 11)
			{
				// The last ball lofted for six.
				host.Run("tap Temporery_Loft.LoftButton");
			}
			Drive(host);
			board[ball] = Play.Text("Bowl_anim.ScoreB_Balls_UI");
			if (ball == 0)
			{
				// A sledge between balls.
				host.Run("tap Sledge_Script.Sledge_Fun");
				host.Run("frames 440");
			}
		}
		Assert.Equal("0.1 0.2 0.3 0.4 0.5 1 1.1 1.2 1.3 1.4 1.5 2", string.Join(" ", board));
		Assert.True(Chart[0].activeSelf && Chart[25].activeSelf);
		Assert.Equal(("50", "0", "2"), (ChartText(c => c.ScoreText), ChartText(c => c.Wickets), ChartText(c => c.overs)));
		Assert.EndsWith("need 51 runs to win the match", ChartText(c => c.NeedRunText));
		// The last ball leaves nothing behind the chart.
		Assert.False(Play.On("Temporery_Loft.glow") || Play.On("UnpireAnim_script.Umpire_Camera1"));
		// The innings is over: a thirteenth run-up bowls nothing.
		Drive(host);
		Assert.Equal((12, 50), (PlayerPrefs.GetInt("Player0BS"), PlayerPrefs.GetInt("BTscore")));
		host.Run("tap Reset_All.Second_Innings");
		Assert.False(Chart[25].activeSelf);
		BowlingTests.Openers(host, 1);
		int[] runs = new int[12];
		for (int ball = 0; ball < 12; ball++)
		{
			Assert.Equal(0, Results);
			runs[ball] = BowlingTests.Bowl(host, ball % 2 == 0 ? 0.5f : -1f, ball % 2 == 0 ? 3f : 6f);
		}
		// The computer's boundaries are fours: the player's loft went with his last ball.
		Assert.Contains(4, runs);
		Assert.DoesNotContain(6, runs);
		Assert.True(PlayerPrefs.GetInt("Totalscore") < 50);
		Assert.Equal((1, 1), (PlayerPrefs.GetInt("TestWon"), Results));
	}

	[Fact]
	public void TheComputerBatsFirstFromNothingLeftOverAndThePlayersChaseEndsAsSoonAsItPassesTheTotalAndLeavesNothingToTheNextMatch()
	{
		// Left from the last match: its innings break, both totals and an all-out.
		Host host = Match("TwoOvers_Selection", "HeadwinBowl", ("SecIng", 1), ("Totalscore", 18), ("BTscore", 30), ("AiOuts", 1));
		BowlingTests.Openers(host, 2);
		Assert.Equal("0", Play.Text("Select_AiBatsManOwn.Main_Total_scoe"));
		for (int ball = 0; ball < 12; ball++)
		{
			BowlingTests.Bowl(host, ball % 2 == 0 ? 0.5f : -1f, ball % 2 == 0 ? 3f : 6f);
			Assert.True(ball != 8 || Play.Text("Bowl_anim.ScoreB_Balls_UI") == "1.3");
			// The next ball's set-up has taken the umpire's boundary view away.
			Assert.False(ball < 11 && Play.On("UnpireAnim_script.Umpire_Camera1"));
		}
		int total = PlayerPrefs.GetInt("Totalscore");
		Assert.True(Chart[25].activeSelf);
		Assert.Equal(total.ToString(), ChartText(c => c.ScoreText));
		// The last ball has left the field: nothing is booked after the chart.
		Assert.Null(GameObject.FindGameObjectWithTag("Ball"));
		host.Run("frames 600");
		Assert.Equal(total, PlayerPrefs.GetInt("Totalscore"));
		// The last ball was run: the batsman ran off, and the chase brings him back for its swipes.
		Assert.False(Play.Script<Reset_All>().Ai_BatsMan_main.activeSelf);
		host.Run("tap Reset_All.Second_Innings");
		host.Run("frames 10");
		for (int fours = 1; fours <= total / 4 + 1; fours++)
		{
			Assert.Equal(0, Results);
			Drive(host);
			// The balls label counts the chase from its start.
			Assert.True(fours > 1 || Play.Text("Bowl_anim.ScoreB_Balls_UI") == "0.1");
		}
		Assert.Equal((1, 1), (PlayerPrefs.GetInt("TestWon"), Results));
		// The next match, started with what this one saved: both sides' cards start empty, and a single changes the strike.
		host = Match("TwoOvers_Selection", "HeadwinBat", PlayerPrefs.All.Where(p => p.Value is int).Select(p => (p.Key, (int)p.Value)).ToArray());
		Assert.Equal(0, Enumerable.Range(1, 11).Sum(n => PlayerPrefs.GetInt("AI" + n + "BS") + PlayerPrefs.GetInt("AI" + n + "TS")));
		BattingTests.Ball(host, "frames 60", "touch 100 100", "release 150 300", "anim Bt1 Run", "anim Bt2 Run", "frames 240");
		Assert.Equal((1, 1, 1), (PlayerPrefs.GetInt("BTscore"), PlayerPrefs.GetInt("Player0BS"), PlayerPrefs.GetInt("Player0TS")));
		Assert.True(Play.On("Ai_Ball_Fall_set.star2_UI2"));
	}

	[Fact]
	public void TheTenthWicketEndsEitherSidesInningsWithNoBatsmanBroughtBackAndLeavesNeitherItsBallNorTheLoftButtonToTheChase()
	{
		Host host = Match("TwoOvers_Selection", "HeadwinBat");
		// Ten balls, each bowled; a run-up after the tenth bowls nothing.
		for (int wicket = 0; wicket < 11; wicket++)
		{
			Assert.Equal(wicket < 10, !Chart[25].activeSelf);
			BattingTests.Ball(host, "frames 10", "hit wicketreset.child1 Ball", "frames 5");
		}
		Assert.Equal(("0", "10"), (ChartText(c => c.ScoreText), ChartText(c => c.Wickets)));
		Assert.Equal(10, PlayerPrefs.GetInt("BTWickets"));
		Assert.Equal(0, PlayerPrefs.GetInt("Player1BS"));
		Assert.Equal(10, Enumerable.Range(0, 11).Sum(n => PlayerPrefs.GetInt("Player" + n + "BS")));
		// The loft button goes with the player's innings.
		host.Run("tap Reset_All.Second_Innings");
		BowlingTests.Openers(host, 1);
		Assert.False(Play.On("Temporery_Loft"));

		host = Match("FiveOvers_Selection", "HeadwinBowl");
		Assert.Equal("(5)", Play.Text("Bowl_anim.Total_overs_UI"));
		BowlingTests.Openers(host, 7);
		for (int ball = 0; ball < 25; ball++)
		{
			BowlingTests.Bowl(host, 0.5f, 3f);
		}
		Assert.Equal(9, Play.Script<UnpireAnim_script>().Total_wickets);
		foreach (string command in new[] { "touch 0.5 3", "release 0.5 3", "anim Bowl_anim Bowl", "frames 335", "anim Bowl_anim NBowl", "frames 180", "hit wicketreset.child1 Ball", "frames 600" })
		{
			host.Run(command);
		}
		Assert.True(Chart[25].activeSelf);
		Assert.Equal("10", ChartText(c => c.Wickets));
		Assert.False(Play.Script<Select_AiBatsManOwn>().Opnt_Player_Data_UI.activeSelf);
		Assert.True(Mathf.Max(PlayerPrefs.GetInt("AiStrike"), PlayerPrefs.GetInt("AiNonStrike")) <= 11);
		// The ball on the stumps leaves the field with its innings: none is there for the chase's swipe.
		host.Run("tap Reset_All.Second_Innings");
		Assert.Null(GameObject.FindGameObjectWithTag("Ball"));
	}
}
