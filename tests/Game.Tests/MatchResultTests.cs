/*
 * Checks how a finished innings or day is written to PlayerPrefs and when a match ends by loading
 * the result scene. ComputerBatting puts the computer at the crease and runs one frame; DayFour
 * builds on it by forcing a test match onto day 4 at a chosen innings and ending an over with no
 * balls left, which must load the result scene. TestWon is then read as the verdict: 3 for a draw,
 * 2 when the computer's total wins, 1 otherwise. Over bowls six balls through BowlingTests and
 * reports whether the break panel is up.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MatchResultTests
{
	private static Host ComputerBatting(params (string key, int value)[] prefs)
	{
		Host host = Play.Start(prefs);
		// The flag is set before the connect tap so the match begins with the computer batting.
		host.Run("set UnpireAnim_script.Is_AiBatting true");
		host.Run("tap Suicide_Time.Connect_ai1");
		host.Run("frames 1");
		return host;
	}

	[Fact]
	public void ATestMatchStoresEachInningsMovesTheInningsOnAndClosesTheDay()
	{
		Host host = ComputerBatting(("TestCrick", 1), ("OverMatch", 1), ("AiOuts", 1), ("Totalscore", 200));
		// Total_wickets is set after start so the ten wickets reach the stored innings.
		Play.Script<UnpireAnim_script>().Total_wickets = 10;
		host.Run("tap UnpireAnim_script.AI_Out_Cutscene");
		// First innings: Totalscore's 200 and the 10 wickets go to TFIOR and TFIOW, To1 marks it
		// played and Innings moves to 1; both day counters reach 1.
		Assert.Equal((200, 10, 1, 1), (PlayerPrefs.GetInt("TFIOR"), PlayerPrefs.GetInt("TFIOW"), PlayerPrefs.GetInt("To1"), PlayerPrefs.GetInt("Innings")));
		Assert.Equal((1, 1), (PlayerPrefs.GetInt("DayT"), PlayerPrefs.GetInt("DayTest")));
		Assert.Equal("Day 1 Completed", Play.Text("UnpireAnim_script.Balls0_DayNum"));

		// The player's first innings (180 for 10) and the computer's second (150) end together.
		Ai_Ball_Fall_set.Total_Score_ = 180;
		PlayerPrefs.SetInt("BTWickets", 10);
		PlayerPrefs.SetInt("OpntTest", 2);
		PlayerPrefs.SetInt("Totalscore", 150);
		host.Run("tap UnpireAnim_script.AI_Out_Cutscene");
		// The player's 180 for 10 lands in TFIPR1 and TFIPW1 and the computer's 150 in TFIOR2,
		// while TFIOR keeps the first innings' 200.
		Assert.Equal((180, 10, 1), (PlayerPrefs.GetInt("TFIPR1"), PlayerPrefs.GetInt("TFIPW1"), PlayerPrefs.GetInt("TP2")));
		Assert.Equal((150, 1), (PlayerPrefs.GetInt("TFIOR2"), PlayerPrefs.GetInt("To3")));
		Assert.Equal(200, PlayerPrefs.GetInt("TFIOR"));
		Assert.Equal(3, PlayerPrefs.GetInt("Innings"));
		// 170 equals the computer's 200 + 150 less the player's 180.
		Assert.Equal(170, PlayerPrefs.GetInt("TarScore"));
	}

	/// <summary>The computer's over in a test match, bowled from the break count it has reached; returns whether the break panel shows.</summary>
	private static bool Over(Host host, int breakTime)
	{
		// Six balls make one over, after which BreakTime must equal the count passed in.
		for (int ball = 0; ball < 6; ball++)
		{
			BowlingTests.Bowl(host, 0.5f, 3f);
		}
		Assert.Equal(breakTime, PlayerPrefs.GetInt("BreakTime"));
		return Play.On("UnpireAnim_script.BreakDispUIMainOpnt");
	}

	[Fact]
	public void InATestMatchTheComputersOversAreCountedAndTheFifthAndSeventhEndInABreakThatTheVideoOrTheCountdownEnds()
	{
		// BreakTime starts at 4, so the first over counts 5 and breaks, the next counts 6 with no
		// break, and the one after counts 7 and breaks again.
		Host host = Play.Start(("TestBuyed", 1), ("BreakTime", 4));
		host.Run("tap TestCricketScript.TestCricketButton");
		Play.Match(host, "HeadwinBowl");
		BowlingTests.Openers(host, 1);
		AndroidAdMobBannerInterstitial ads = Play.Obj("ads").GetComponent<AndroidAdMobBannerInterstitial>();
		Assert.True(Over(host, 5));
		// The break panel copies the live wickets and total and shows 1 over.
		Assert.Equal((Play.Script<UnpireAnim_script>().Total_wickets.ToString(), PlayerPrefs.GetInt("Totalscore").ToString(), "1"), (Play.Text("UnpireAnim_script.BreaktimedispWicketsOpnt"), Play.Text("UnpireAnim_script.BreaktimedispRunsTotalOpnt"), Play.Text("UnpireAnim_script.breakDispOversOpnt")));
		Assert.Equal(Play.Text("Select_AiBatsManOwn.Opnt1_balls_UI"), Play.Text("UnpireAnim_script.CurrentBatsman1ballsOpnt"));
		Assert.False(Play.On("Reset_All.RightHandBowlerJoint") || Play.On("Reset_All.Tragectory_Cam"));
		// Watching the video shows one interstitial and closes the break at once.
		int shown = ads.TimesShown;
		host.Run("tap Sledge_Script.Watch_Video_Temp_AddShowOpponent");
		Assert.Equal(shown + 1, ads.TimesShown);
		Assert.False(Play.On("UnpireAnim_script.BreakDispUIMainOpnt"));
		Assert.False(Over(host, 6));
		Assert.True(Over(host, 7));
		// 1810 frames let the countdown run out, closing the panel and hiding every trajectory
		// ball.
		host.Run("frames 1810");
		Assert.False(Play.On("UnpireAnim_script.BreakDispUIMainOpnt") || Play.Script<Reset_All>().Tragectory_Balls.Any(b => b.activeSelf));
		BowlingTests.Bowl(host, 0.5f, 3f);
		// Three overs and one ball read as 3.1.
		Assert.Equal("3.1", Play.Text("Bowl_anim.ScoreB_Balls_UI"));
	}

	private static Host DayFour(int innings, params (string key, int value)[] prefs)
	{
		Host host = ComputerBatting(prefs);
		// The test-match keys are written after start, on top of whatever prefs the caller seeded.
		PlayerPrefs.SetInt("TestCrick", 1);
		PlayerPrefs.SetInt("DayTest", 4);
		PlayerPrefs.SetInt("Innings", innings);
		// Balls_ at 0 with Ai_BallOver ends the over with none left, which on day 4 closes the
		// match.
		host.Run("set Bowl_anim.Balls_ 0");
		host.Run("tap Reset_All.Ai_BallOver");
		Assert.Contains("scene WinScene loaded", Play.Output.ToString());
		return host;
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	public void OnDayFourAnEarlyInningsIsADraw(int innings)
	{
		DayFour(innings);
		Assert.Equal(3, PlayerPrefs.GetInt("TestWon"));
	}

	/// <summary>
	/// The computer's aggregate is TFIOR 200 plus Totalscore against TFIPR1 350: 349 and an equal
	/// 350 give 1, and only 351 gives 2.
	/// </summary>
	[Theory]
	[InlineData(149, 1)]
	[InlineData(150, 1)]
	[InlineData(151, 2)]
	public void OnDayFourTheComputersAggregateMustPassThePlayersInningsInclusively(int total, int won)
	{
		DayFour(2, ("TFIOR", 200), ("Totalscore", total), ("TFIPR1", 350));
		Assert.Equal(won, PlayerPrefs.GetInt("TestWon"));
	}

	[Theory]
	[InlineData(299, 1)]
	[InlineData(300, 2)]
	public void OnDayFourReachingTheTargetExactlyWinsTheChase(int total, int won)
	{
		// A Totalscore equal to TarScore, 300, gives 2; 299 falls short and gives 1.
		DayFour(3, ("TarScore", 300), ("Totalscore", total));
		Assert.Equal(won, PlayerPrefs.GetInt("TestWon"));
	}

	/// <summary>
	/// With 150 to beat, 151 passes it for 2, 150 at the innings' end ties for 3, and 120 all out
	/// gives 1.
	/// </summary>
	[Theory]
	[InlineData(1, 151, 2)]
	[InlineData(1, 150, 3)]
	[InlineData(1, 120, 1)]
	public void ALimitedOversChaseIsDecidedWhenTheTargetIsPassedOrTheInningsEnds(int allOut, int chase, int won)
	{
		// Total_Score_ is set both before and after ComputerBatting so the 150 holds whatever
		// start does to it.
		Ai_Ball_Fall_set.Total_Score_ = 150;
		Host host = ComputerBatting(("SecIng", 1), ("AiOuts", allOut), ("Totalscore", chase), ("OverMatch", 2));
		Ai_Ball_Fall_set.Total_Score_ = 150;
		host.Run("tap UnpireAnim_script.AI_Out_Cutscene");
		Assert.Equal(won, PlayerPrefs.GetInt("TestWon"));
		Assert.Contains("scene WinScene loaded", Play.Output.ToString());
	}

	[Fact]
	public void TheEndScreenLoadsTheResultScene()
	{
		Host host = Play.Start();
		LastWonscript end = Play.Script<LastWonscript>();
		end.gameObject.SetActive(true);
		// 125 frames let the end screen load the result scene and hide both itself and the
		// pavilion model.
		host.Run("frames 125");
		Assert.Contains("scene WinScene loaded", Play.Output.ToString());
		Assert.False(end.gameObject.activeSelf);
		Assert.False(end.Model_Pavilion.activeSelf);
	}
}
