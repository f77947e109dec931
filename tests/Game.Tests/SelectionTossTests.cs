/*
 * Walks through country selection and the toss. Pick seeds Unity's random generator, then points a
 * ray at a Country item tagged ACP and at an Opponent item tagged OPTACP for one frame each,
 * pointing at nothing after each to let go. The tests check that the chosen pair reaches
 * PlayerPrefs and the toss, that one country is refused for both sides, that OK warns without an
 * opponent, and that won and lost tosses run on to the bat or bowl choice and the handover to the
 * match.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SelectionTossTests
{
	private static Host Pick(int mine, int theirs, int seed = 1)
	{
		Host host = Play.Start();
		// Seeding before the picks fixes the coin, so the seed decides who wins the toss.
		Random.InitState(seed);
		host.Run("ray Country" + mine + " ACP");
		host.Run("frames 1");
		host.Run("ray Country" + mine + " none");
		host.Run("ray Opponent" + theirs + " OPTACP");
		host.Run("frames 1");
		host.Run("ray Opponent" + theirs + " none");
		return host;
	}

	[Fact]
	public void ThePairPickedOnTheTwoCarouselsIsThePairTheTossNames()
	{
		Host host = Pick(5, 13);
		host.Run("log");
		host.Run("tap Select_team.OK_Button");
		Assert.DoesNotContain("Warning", Play.Output.ToString());
		Assert.True(Play.On("Select_team.Selected_Bg[5]"));
		host.Run("tap Select_team.Ok_Btn_Temporery");
		// In these tests OpCount is 18 minus the Opponent item's number: Opponent13 stores 5 here,
		// and Opponent4 stores 14 further down.
		Assert.Equal((5, 5), (PlayerPrefs.GetInt("MyCount"), PlayerPrefs.GetInt("OpCount")));
		Assert.Equal(("Dmk", "Sct"), (PlayerPrefs.GetString("Country"), PlayerPrefs.GetString("OpCountry")));
		// A drag turns the menu model: a mouse move of 1 at SwipeSpeed 200 is about 64.6 degrees.
		host.Run("drag Rotate_ModelSwipe 1");
		// From a yaw of 360 - 133.5 = 226.5, one drag turns the model by 64.6 to about 161.9,
		// compared after rounding to whole degrees.
		Assert.Equal(360f - 133.5f - 64.6f, Play.Obj("Rotate_ModelSwipe").transform.rotation.eulerAngles.y, 0);
	}

	[Fact]
	public void OneCountryForBothSidesIsRefusedWhicheverSideIsPickedFirst()
	{
		Host host = Play.Start();
		// With both picks in the same frames, the country is kept, the opponent is not stored, and
		// background item 15 of the opponent carousel is on.
		host.Run("ray Country3 ACP");
		host.Run("ray Opponent3 OPTACP");
		host.Run("frames 5");
		Assert.Equal(3, PlayerPrefs.GetInt("MyCount"));
		Assert.False(PlayerPrefs.HasKey("OpCount"));
		Assert.True(Play.On("Opponent.Selection_Donr_BG[15]"));
		// Restarting with the opponent picked first keeps the opponent and leaves the country
		// unstored.
		host = Play.Start();
		host.Run("ray Opponent4 OPTACP");
		host.Run("frames 1");
		host.Run("ray Country4 ACP");
		host.Run("frames 5");
		Assert.Equal(14, PlayerPrefs.GetInt("OpCount"));
		Assert.False(PlayerPrefs.HasKey("MyCount"));
		Assert.True(Play.On("Ref_OtherCoun.Selection_Donr_BG[4]"));
	}

	[Fact]
	public void OkWithTheOpponentMissingWarns()
	{
		Host host = Play.Start();
		host.Run("log");
		host.Run("ray Country3 ACP");
		host.Run("frames 1");
		host.Run("ray Country3 none");
		// OK with only the country picked logs WarningTwo.
		host.Run("tap Select_team.OK_Button");
		Assert.Contains("log: WarningTwo", Play.Output.ToString());
	}

	[Fact]
	public void AWonTossRunsItsChainToTheBatChoiceAndSetsTheKits()
	{
		Host host = Pick(3, 7);
		host.Run("tap Select_team.Ok_Btn_Temporery");
		Assert.True(Play.On("TossScript"));
		TossScript toss = Play.Script<TossScript>();
		// The batting styles mix right- and left-handed players.
		bool[] styles = Play.Script<Bats_Man_SelecionScript>().Player_RightLeftBtngStyle;
		Assert.Contains(true, styles);
		Assert.Contains(false, styles);
		Assert.False(Play.On("TossScript.Head_tale_Ui") || Play.On("TossScript.HeadsWinUI") || Play.On("SwitchToGame"));
		// 120 frames bring up heads or tails, with time stopped until a side is called.
		host.Run("frames 120");
		Assert.True(Play.On("TossScript.Head_tale_Ui"));
		Assert.Equal(0f, Time.timeScale);
		// Seed 1 wins the call: OpWon stays 0 and the winner's panel opens.
		host.Run("tap TossScript.Head_Button");
		host.Run("frames 200");
		Assert.Equal(0, PlayerPrefs.GetInt("OpWon"));
		Assert.True(Play.On("TossScript.HeadsWinUI"));
		host.Run("tap TossScript.HeadwinBat");
		host.Run("frames 30");
		// Choosing to bat stores 1 and dresses the batting side in country 3's texture and the
		// bowling side in country 7's.
		Assert.Equal(1, PlayerPrefs.GetInt("bat"));
		Assert.Same(toss.Country_Textures[3], toss.Batting_Side_RespectiveMaterial.mainTexture);
		Assert.Same(toss.Country_Textures[7], toss.Bowling_Side_RespectiveMaterial.mainTexture);
		Assert.False(Play.On("TossScript"));
		Assert.True(Play.On("SwitchToGame"));
		// The handshake's end leaves the toss's screen for the match's, which begins with the teams' entry.
		host.Run("tap SwitchToGame.Suicide");
		Assert.False(Play.On("Select_team.UI_Root_Toss") || Play.On("SwitchToGame"));
		Assert.True(Play.On("Suicide_Time"));
	}

	[Fact]
	public void ALostTossLetsTheOpponentChooseAndHandsOver()
	{
		// LosingSeed makes the coin fall for the opponent, who then picks bat or bowl itself,
		// storing 1 or 2.
		Host host = Pick(3, 7, LosingSeed);
		host.Run("tap Select_team.Ok_Btn_Temporery");
		host.Run("frames 120");
		host.Run("tap TossScript.Tail_Button");
		host.Run("frames 400");
		Assert.Equal(1, PlayerPrefs.GetInt("OpWon"));
		Assert.True(Play.On("TossScript.opntheadelectbat") || Play.On("TossScript.opntheadelectbowl"));
		Assert.Contains(PlayerPrefs.GetInt("bat"), new[] { 1, 2 });
		Assert.False(Play.On("TossScript"));
	}

	/// <summary>A seed whose coin comes down for the opponent (found by trying).</summary>
	private const int LosingSeed = 4;
}
