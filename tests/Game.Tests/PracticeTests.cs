/*
 * Exercises practice mode: choosing a direction lights its arrows, the bowling machine schedules a
 * ball towards that direction's fall spot, and a swipe sends the bowled ball along the swipe.
 * Leaving practice must take away its ball, arrows and armed swing, so that in a following match
 * each swipe meets one match ball. A direction outside 0 to 7 schedules nothing. Timing words such
 * as Perfect, Late and Early are read from the log the host prints once the log command has been
 * given.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PracticeTests
{
	[Fact]
	public void PracticeShowsTheChosenDirectionBowlsToItsSpotAndBackReturnsToTheMenu()
	{
		Host host = Play.Start();
		host.Run("tap MainmenuScript.Practice");
		Assert.True(Play.On("PRacticeAccesslScript.Practice_Screen"));
		Assert.False(Play.On("MainmenuScript.mainmenu"));
		// Practice is stored as 1 while the practice screen is up.
		Assert.Equal(1, PlayerPrefs.GetInt("Practice"));
		host.Run("set TrainPlayer.Direction 2");
		host.Run("tap TrainPlayer.Start1");
		// Direction 2 lights arrows 0, 3 and 9 but not 1.
		Assert.True(Play.On("TrainPlayer.AllDirections[0]") && Play.On("TrainPlayer.AllDirections[3]") && Play.On("TrainPlayer.AllDirections[9]"));
		Assert.False(Play.On("TrainPlayer.AllDirections[1]"));
		BowlingPractice machine = Play.Script<BowlingPractice>();
		// The machine's fall spot for direction 2 is x 0.3, z 13.
		Assert.Equal((0.3f, 13f), (machine.Ball_fall_x, machine.Ball_fall_z));
		// Balls are counted before bowling so exactly one new Ball must appear.
		int before = GameObject.All.Count(g => g.name == "Ball");
		// 181 frames cover the wait before the ball is bowled, by which time arrow 3 is off and
		// the ball is live.
		host.Run("frames 181");
		Assert.False(Play.On("TrainPlayer.AllDirections[3]"));
		Assert.True(Play.Script<Psc>().ball_Enabled);
		GameObject ball = GameObject.All.Last(g => g.name == "Ball");
		Assert.Equal(before + 1, GameObject.All.Count(g => g.name == "Ball"));
		Vector3 v = ball.GetComponent<Rigidbody>().velocity;
		// The velocity's x over z equals 0.3 / 13, about 0.023, to three places, so the ball heads
		// for the fall spot.
		Assert.Equal(0.3f / 13f, v.x / v.z, 3);
		host.Run("tap TrainPlayer.Back");
		Assert.True(Play.On("MainmenuScript.mainmenu"));
		Assert.False(Play.On("PRacticeAccesslScript.Practice_Screen"));
	}

	[Fact]
	public void EachBowledPracticeBallIsTheOneTheSwipeSendsAlongTheSwipeAndTheMatchDoesNotPlay()
	{
		Host host = Play.Start();
		host.Run("log");
		host.Run("tap MainmenuScript.Practice");
		host.Run("set TrainPlayer.Direction 5");
		// A diagonal swipe of (200, 200) and a straight one of (0, 300) are tried in turn.
		foreach (Vector2 swipe in new[] { new Vector2(200f, 200f), new Vector2(0f, 300f) })
		{
			host.Run("tap TrainPlayer.Start1");
			host.Run("frames 185");
			GameObject ball = GameObject.FindGameObjectWithTag("Ball");
			// Before the swipe the ball heads for direction 5's spot, x -0.2 over z 14, about
			// -0.014.
			Assert.Equal(-0.2f / 14f, ball.GetComponent<Rigidbody>().velocity.x / ball.GetComponent<Rigidbody>().velocity.z, 3);
			host.Run("touch 100 100");
			host.Run("release " + (100 + swipe.x) + " " + (100 + swipe.y));
			Vector3 v = ball.GetComponent<Rigidbody>().velocity;
			// After release the velocity follows the swipe, with a ratio of 1 for the diagonal and
			// 0 for the straight one, at speed 40 in both cases.
			Assert.Equal(swipe.x / swipe.y, v.x / v.z, 3);
			Assert.Equal(40f, v.magnitude, 3);
		}
		// Practice swipes are not judged as match shots, so no timing words appear.
		Assert.DoesNotContain("log: Early", Play.Output.ToString());
		Assert.DoesNotContain("log: Late", Play.Output.ToString());
	}

	[Fact]
	public void LeavingPracticeTakesItsBallItsArrowsAndItsArmedSwingSoTheMatchsSwipesMeetEachMatchBallOnce()
	{
		Host host = Play.Start();
		host.Run("log");
		host.Run("tap MainmenuScript.Practice");
		host.Run("set TrainPlayer.Direction 2");
		// Two full balls, each bowled, waited for and swiped.
		for (int k = 0; k < 2; k++)
		{
			foreach (string command in new[] { "tap TrainPlayer.Start1", "frames 185", "touch 100 100", "release 200 500" })
			{
				host.Run(command);
			}
		}
		// A ball bowled and left unplayed arms the swing; the next ball's arrows are up when the player leaves.
		foreach (string command in new[] { "tap TrainPlayer.Start1", "frames 193", "tap TrainPlayer.Start1", "frames 60", "tap TrainPlayer.Back" })
		{
			host.Run(command);
		}
		Assert.DoesNotContain(Play.Script<TrainPlayer>().AllDirections, arrow => arrow.activeSelf);
		host.Run("tap MainmenuScript.quickstart");
		Play.Match(host, "HeadwinBat");
		// A short swipe with both batsmen running scores 1.
		BattingTests.Ball(host, "frames 60", "touch 100 100", "release 150 300", "anim Bt1 Run", "anim Bt2 Run", "frames 240");
		Assert.Equal(1, PlayerPrefs.GetInt("BTscore"));
		// The second ball's longer swipe adds 4, making 5.
		BattingTests.Ball(host, "frames 30", "touch 100 100", "release 200 500", "frames 300");
		Assert.Equal(5, PlayerPrefs.GetInt("BTscore"));
		// Exactly two timing words appear, one per match ball.
		Assert.Equal(2, Play.Output.ToString().Split('\n').Count(l => l is "log: Perfect" or "log: Late" or "log: Early"));
	}

	[Fact]
	public void ADirectionOutsideZeroToSevenSchedulesNothingAndShowsOnlyTheLastArrow()
	{
		Host host = Play.Start();
		// Starting the trainer directly with direction 8 lights only arrow 9 and schedules neither
		// Bowl nor Off.
		host.Run("set TrainPlayer.Direction 8");
		host.Run("tap TrainPlayer.Start1");
		TrainPlayer trainer = Play.Script<TrainPlayer>();
		Assert.True(trainer.AllDirections[9].activeSelf);
		Assert.Single(trainer.AllDirections, d => d.activeSelf);
		Assert.False(trainer.IsInvoking("Bowl") || trainer.IsInvoking("Off"));
	}
}
