using UnityEngine;
using Xunit;

public class BattingTests
{
	private static Host Batting()
	{
		Host host = Play.Start(("Striker", 0), ("NonStriker", 1));
		host.Run("set SwipeControl.enabled true");
		return host;
	}

	[Fact]
	public void ASwipeHitsTheBallAndTheRunTheBatsmenCompleteReachesTheStrikerAndTheTotal()
	{
		Host host = Batting();
		GameObject ball = Play.Obj("Ball");
		host.Run("touch 100 100");
		host.Run("release 300 500");
		Vector3 v = ball.GetComponent<Rigidbody>().velocity;
		Assert.True(v.z > 0f && v.x > 0f);
		Assert.Equal(2f, v.z / v.x, 3);
		host.Run("anim Bt1 Run");
		host.Run("anim Bt2 Run");
		host.Run("frames 230");
		Assert.Equal(1, Ai_Ball_Fall_set.Total_Score_);
		Assert.Equal(1, PlayerPrefs.GetInt("Player0TS"));
		Assert.Equal(1, PlayerPrefs.GetInt("BTscore"));
		// One run changes the strike.
		Ai_Ball_Fall_set bowler = Play.Script<Ai_Ball_Fall_set>();
		Assert.True(bowler.B2_Indi_score && !bowler.B1_Indi_score);
		Assert.True(bowler.star2_UI2.activeSelf && !bowler.star1_UI1.activeSelf);
	}

	[Fact]
	public void EachDeliveryCountsABallAndTheSixthClosesTheOver()
	{
		Host host = Play.Start(("OverMatch", 2));
		Bowl_anim bowler = Play.Script<Bowl_anim>();
		string[] shown = { "0.1", "0.2", "0.3", "0.4", "0.5", "1" };
		for (int ball = 0; ball < 6; ball++)
		{
			host.Run("anim " + bowler.gameObject.name + " Bowl");
			host.Run("frames 335");
			Assert.Equal(shown[ball], Play.Text("Bowl_anim.ScoreB_Balls_UI"));
			Assert.Equal(11 - ball, bowler.Balls_);
			host.Run("tap Reset_All.Ai_battingReset");
		}
		Assert.Equal(1, PlayerPrefs.GetInt("AiOver"));
		Assert.Equal(1, Bowl_anim.AiCurrentBall);
		Assert.Equal(1, bowler.ball_no);
	}

	[Theory]
	[InlineData(false, 4, "Player0FS")]
	[InlineData(true, 6, "Player0SS")]
	public void AHitFrom148UnitsOutIsAFourOrWhenLoftedASix(bool lofted, int runs, string boundaries)
	{
		Host host = Batting();
		Check_Four check = Play.Script<Check_Four>();
		Temporery_Loft.loftpreseed = lofted;
		check.gameObject.SetActive(true);
		check.Four.transform.position = Vector3.zero;
		check.transform.position = new Vector3(0f, 0f, 147.9f);
		host.Run("frames 2");
		Assert.Equal(0, Ai_Ball_Fall_set.Total_Score_);
		Assert.False(Play.On("UnpireAnim_script.Umpire_Camera1"));
		check.transform.position = new Vector3(0f, 0f, 148f);
		host.Run("frames 2");
		Assert.Equal(runs, Ai_Ball_Fall_set.Total_Score_);
		Assert.Equal(runs, PlayerPrefs.GetInt("Player0TS"));
		Assert.Equal(1, PlayerPrefs.GetInt(boundaries));
		Assert.Equal(1, PlayerPrefs.GetInt(lofted ? "Its_6" : "Its_4"));
		Assert.True(Play.On("UnpireAnim_script.Umpire_Camera1"));
		// Once booked, the same ball's flight books nothing more.
		host.Run("frames 5");
		Assert.Equal(runs, Ai_Ball_Fall_set.Total_Score_);
	}

	[Fact]
	public void TheBallOnTheStumpsIsAWicketAndTheNextBatsmanComesIn()
	{
		Host host = Batting();
		host.Run("hit wicketreset.child1 Ball");
		Assert.True(Play.On("Suicide_Time"));
		Assert.Equal(1, PlayerPrefs.GetInt("Out"));
		host.Run("frames 2");
		Assert.Equal(2, PlayerPrefs.GetInt("Striker"));
		Assert.Equal(1, PlayerPrefs.GetInt("NonStriker"));
		Assert.True(Play.Script<UnpireAnim_script>().Player1);
		Assert.Equal(1, PlayerPrefs.GetInt("BTWickets"));
		Assert.False(Play.On("Suicide_Time"));
		// Inert stumps (the hit ball's check holds them off) take no wicket.
		host.Run("hit wicketreset.child1 Ball");
		Assert.False(Play.On("Suicide_Time"));
	}

	[Fact]
	public void TheLoftButtonLiftsTheNextShotOnly()
	{
		Host host = Batting();
		Rigidbody ball = Play.Obj("Ball").GetComponent<Rigidbody>();
		host.Run("tap Temporery_Loft.LoftButton");
		Assert.True(Play.Script<SwipeControl>().Loft);
		host.Run("touch 100 100");
		host.Run("release 100 400");
		float lofted = ball.velocity.y / ball.velocity.z;
		host.Run("touch 100 100");
		host.Run("release 100 400");
		float grounded = ball.velocity.y / ball.velocity.z;
		Assert.True(lofted > 0.5f);
		Assert.True(grounded < 0.1f);
		Assert.False(Play.Script<SwipeControl>().Loft);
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
