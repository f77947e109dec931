using System.Linq;
using UnityEngine;
using Xunit;

public class BattingTests
{
	/// <summary>
	/// One of the computer's balls: its bowler's run-up to the release (3.1 s) and its first frames, what the player does
	/// from the release on, the end of the run-up, and the wait for the next ball's set-up. No sledge can start while it is in play.
	/// After an over's last ball, its replay and the break, whose watch-video button the player taps.
	/// </summary>
	internal static void Ball(Host host, params string[] play)
	{
		host.Run("anim Cam_Move Bowl");
		host.Run("frames 190");
		Assert.False(Play.On("Sledge_Script"));
		foreach (string command in play)
		{
			host.Run(command);
		}
		host.Run("anim Cam_Move NBowl");
		host.Run("frames 480");
		if (Play.On("Reset_All.Tragectory_Cam"))
		{
			host.Run("frames 480");
			Assert.True(Play.On("TimerScript.Break_View"));
			host.Run("tap Sledge_Script.Watch_Video_Temp_AddShowPlayer");
		}
	}

	[Fact]
	public void TheComputerBowlsAnOverThatThePlayerHitsForBoundariesRunsAndLosesTwoWicketsIn()
	{
		Host host = Play.Match("HeadwinBat");
		host.Run("tap Temporery_Loft.LoftButton");
		Ball(host, "frames 30", "touch 100 100", "release 200 500", "frames 300");
		Assert.Equal((6, 6, 1), (PlayerPrefs.GetInt("BTscore"), PlayerPrefs.GetInt("Player0TS"), PlayerPrefs.GetInt("Player0SS")));
		Assert.False(Play.On("Temporery_Loft.glow"));
		// The next drive is not lofted: a four.
		Ball(host, "frames 30", "touch 100 100", "release 200 500", "frames 300");
		Assert.Equal((10, 1, 1), (PlayerPrefs.GetInt("BTscore"), PlayerPrefs.GetInt("Player0FS"), PlayerPrefs.GetInt("Player0SS")));
		// A late edge and a run: the single goes to the batsman who faced, and the strike changes.
		Ball(host, "frames 60", "touch 100 100", "release 150 300", "anim Bt1 Run", "anim Bt2 Run", "frames 240");
		Assert.Equal((11, 11), (PlayerPrefs.GetInt("BTscore"), PlayerPrefs.GetInt("Player0TS")));
		Assert.True(Play.Script<Ai_Ball_Fall_set>().B2_Indi_score);
		// Bowled twice: the batsman on strike each time makes way for the next.
		Ball(host, "frames 10", "hit wicketreset.child1 Ball", "frames 5");
		Assert.Equal((1, 2), (PlayerPrefs.GetInt("BTWickets"), PlayerPrefs.GetInt("NonStriker")));
		Ball(host, "frames 10", "hit wicketreset.child1 Ball", "frames 5");
		Assert.Equal((2, 3), (PlayerPrefs.GetInt("BTWickets"), PlayerPrefs.GetInt("NonStriker")));
		Ball(host, "frames 60");
		Assert.Equal(new[] { 3, 1, 1, 1 }, new[] { 0, 1, 2, 3 }.Select(n => PlayerPrefs.GetInt("Player" + n + "BS")));
		Assert.Equal(6, Play.Script<Ai_Ball_Fall_set>().ball_Fall_Position_store.Take(6).Distinct().Count());
	}

	[Fact]
	public void EachSwipeIsTimedFromItsOwnBallsReleaseAndEachBallPitchesWhereTheMarkerShows()
	{
		Host host = Play.Match("HeadwinBat");
		string[] grades = new string[3];
		int[] after = { 6, 30, 60 };
		for (int k = 0; k < 3; k++)
		{
			host.Run("anim Cam_Move Bowl");
			host.Run("frames 190");
			GameObject ball = GameObject.FindGameObjectWithTag("Ball");
			Vector3 spot = Play.Script<Ai_Ball_Fall_set>().ball_Fall_Position_store[k];
			Assert.Equal(spot, GameObject.FindGameObjectWithTag("BFall").transform.position);
			Vector3 v = ball.GetComponent<Rigidbody>().velocity, aim = spot - Play.Obj("Ai_Bowling").transform.position;
			Assert.Equal(aim.x / aim.z, v.x / v.z, 3);
			Assert.Equal(aim.y / aim.z, v.y / v.z, 3);
			host.Run("frames " + after[k]);
			host.Run("touch 100 100");
			grades[k] = Swipe_Check.swipe_Check_Reference.Getmode;
			host.Run("release 100 110");
			host.Run("anim Cam_Move NBowl");
			host.Run("frames 480");
		}
		Assert.Equal(new[] { "Early", "Perfect", "Late" }, grades);
	}

	[Fact]
	public void EachOpenerIsHisOwnBatsmanAndEachBallGivesBackWhatTheLastBallAndASledgeTook()
	{
		Host host = Play.Match("HeadwinBat");
		Assert.Equal((true, false), (Play.On("Ai_Ball_Fall_set.star1_UI1"), Play.On("Ai_Ball_Fall_set.star2_UI2")));
		string[] four = { "frames 30", "touch 100 100", "release 200 500", "frames 300" };
		Ball(host, four);
		Ball(host, "frames 60", "touch 100 100", "release 150 300", "anim Bt1 Run", "anim Bt2 Run", "frames 240");
		Assert.Equal((false, true), (Play.On("Ai_Ball_Fall_set.star1_UI1"), Play.On("Ai_Ball_Fall_set.star2_UI2")));
		Ball(host, four);
		host.Run("tap Sledge_Script.Sledge_Fun");
		host.Run("frames 440");
		Assert.True(Play.On("Temporery_Loft"));
		host.Run("tap Temporery_Loft.LoftButton");
		Ball(host, four);
		for (int ball = 5; ball <= 8; ball++)
		{
			Assert.True(Play.On("Reset_All.PauseButton") && Play.On("Reset_All.ArrangefieldingButton"));
			Assert.False(Play.On("UnpireAnim_script.Umpire_Camera1"));
			Ball(host, four);
		}
		Assert.Equal((2, 1, 0, 5), (PlayerPrefs.GetInt("Player0BS"), PlayerPrefs.GetInt("Player0FS"), PlayerPrefs.GetInt("Player0SS"), PlayerPrefs.GetInt("Player0TS")));
		Assert.Equal((6, 5, 1, 26), (PlayerPrefs.GetInt("Player1BS"), PlayerPrefs.GetInt("Player1FS"), PlayerPrefs.GetInt("Player1SS"), PlayerPrefs.GetInt("Player1TS")));
		// The computer's bowler stayed on through every run-up, and went off only for the over's break.
		Assert.Single(Play.Output.ToString().Split('\n'), line => line == "off Cam_Move");
	}

	[Fact]
	public void AfterEachOversLastBallItsReplayAndTheBreakPlayAndTheWatchVideoButtonBringsTheNextBall()
	{
		Host host = Play.Start();
		host.Run("tap MainmenuScript.quickstart");
		host.Run("tap Button_Scripts.FiveOvers_Selection");
		Play.Match(host, "HeadwinBat");
		AndroidAdMobBannerInterstitial ads = Play.Obj("ads").GetComponent<AndroidAdMobBannerInterstitial>();
		Reset_All reset = Play.Script<Reset_All>();
		for (int over = 0; over < 2; over++)
		{
			for (int ball = 0; ball < 5; ball++)
			{
				Ball(host, "frames 60");
			}
			host.Run("anim Cam_Move Bowl");
			host.Run("frames 190");
			host.Run("anim Cam_Move NBowl");
			int shown = ads.TimesShown;
			Assert.Equal("012345", BowlingTests.Replay(host, Play.Script<Ai_Ball_Fall_set>().ball_Fall_Position_store));
			// The wagon wheel with the interstitial, and no bowler until the player watches the video.
			Assert.True(Play.On("TimerScript.Break_View") && !Play.On("Cam_Move"));
			Assert.Equal(shown + 1, ads.TimesShown);
			host.Run("tap Sledge_Script.Watch_Video_Temp_AddShowPlayer");
			Assert.Equal(shown + 2, ads.TimesShown);
			Assert.False(Play.On("TimerScript.Break_View") || Play.On("Reset_All.Tragectory_Cam") || reset.Tragectory_Balls.Any(b => b.activeSelf));
			Assert.True(Play.On("Cam_Move") && Play.On("Reset_All.ArrangefieldingButton"));
		}
		Ball(host, "frames 60");
		Assert.Equal("2.1", Play.Text("Bowl_anim.ScoreB_Balls_UI"));
	}

	[Fact]
	public void TheWagonWheelDrawsTheShotsArcToItsZone()
	{
		Host host = Play.Start();
		// The flight the wheel starts on its first step has nowhere to go and ends at once.
		host.Run("frames 2");
		WagonWheelSixes wheel = Play.Script<WagonWheelSixes>();
		wheel.transform.position = Vector3.zero;
		wheel.offdrive.position = new Vector3(20f, 0f, 0f);
		wheel.Direction_text = "bottomleft";
		wheel.ForCallonce = false;
		host.Run("frames 10");
		Assert.True(wheel.Projectile.position.y > 0.5f);
		host.Run("frames 150");
		Assert.Same(wheel.offdrive, wheel.Target);
		Assert.Equal(20f, wheel.Projectile.position.x, 0);
		Assert.Equal(0f, wheel.Projectile.position.y, 0);
	}
}
