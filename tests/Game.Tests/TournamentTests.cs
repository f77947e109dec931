/*
 * Drives the three cups from the cup screen. Each cup is unlocked by a stored TCup key; without
 * it, the cup button opens the Button_Scripts purchase popup. A cup run picks a side, shows its
 * fixtures, and its play button stores MyCount, OpCount and the over count before the toss opens.
 * Stored win keys move the fixtures on, so the tests restart the Host with those keys seeded
 * rather than playing matches.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TournamentTests
{
	[Fact]
	public void AsiaCupPicksATeamShowsItsFixturesPlaysAndAStoredWinMovesItOn()
	{
		Host host = Play.Start(("TCup1", 1));
		host.Run("tap Tournment1Script.Tournment");
		Assert.True(Play.On("Tournment1Script.SelectCup"));
		Assert.False(Play.On("MainmenuScript.mainmenu"));
		host.Run("tap Tournment1Script.AsiaCup");
		Assert.True(Play.On("Tournment1Script.SelectTeam"));
		host.Run("tap Tournment1Script.India");
		// India stores MySide 1 and shows its three group opponents.
		Assert.Equal(1, PlayerPrefs.GetInt("MySide"));
		Assert.Equal("india", Play.Obj("Tournment1Script.Mygob1").GetComponent<UISprite>().spriteName);
		Assert.Equal(new[] { "bangladesh", "Pakistan", "Srilanka" }, new[] { "OppGob1", "OppGob2", "OppGob3" }.Select(o => Play.Obj("Tournment1Script." + o).GetComponent<UISprite>().spriteName));
		host.Run("tap Tournment1Script.SelectTeamContinue");
		Assert.True(Play.On("Tournment1Script.SelectMach"));
		host.Run("tap Tournment1Script.Ok");
		// OK starts the first fixture with side 7 against 16 over 2 overs.
		Assert.Equal((7, 16, 2), (PlayerPrefs.GetInt("MyCount"), PlayerPrefs.GetInt("OpCount"), PlayerPrefs.GetInt("OverMatch")));
		Assert.False(Play.On("Tournment1Script.Tournmentmain"));
		Assert.True(Play.On("TossScript"));

		// AsiC 1 records a first match won, so the screen opens on the fixtures with the first
		// lock off and the second on, and the next opponent is 6.
		host = Play.Start(("TCup1", 1), ("AsiC", 1), ("MySide", 1));
		host.Run("tap Tournment1Script.Tournment");
		host.Run("tap Tournment1Script.AsiaCup");
		Assert.True(Play.On("Tournment1Script.SelectMach"));
		Assert.False(Play.On("Tournment1Script.Lock1"));
		Assert.True(Play.On("Tournment1Script.lock2"));
		host.Run("tap Tournment1Script.Ok");
		Assert.Equal(6, PlayerPrefs.GetInt("OpCount"));
		host = Play.Start(("TCup1", 1));
		host.Run("tap Tournment1Script.Tournment");
		host.Run("tap Tournment1Script.Back3");
		Assert.True(Play.On("MainmenuScript.mainmenu"));
		Assert.False(Play.On("Tournment1Script.Tournmentmain"));
	}

	[Fact]
	public void WorldSeriesDrawsSixteenDifferentTeamsWithThePlayersOwnOnlyInTheLastSlot()
	{
		// Five seeds check that the draw keeps its rules whatever the shuffle.
		for (int seed = 1; seed <= 5; seed++)
		{
			Host host = Play.Start(("TCup2", 1), ("WsMyT", 5));
			Random.InitState(seed);
			host.Run("tap Tournment1Script.Tournment");
			host.Run("tap Tournment2Script.WorldSeriesButton");
			Assert.True(Play.On("Tournment2Script.TeamSelection"));
			Assert.False(Play.On("Tournment1Script.Tournmentmain"));
			host.Run("tap Tournment2Script.GenerateRandomCountries");
			Assert.True(Play.On("Tournment2Script.WorldSeriesGridui"));
			// OT0 to OT15 hold the drawn slots, and the player's 5 must appear once, in slot 15.
			int[] slots = Enumerable.Range(0, 16).Select(i => PlayerPrefs.GetInt("OT" + i)).ToArray();
			Assert.Equal(16, slots.Distinct().Count());
			Assert.Equal(5, slots[15]);
			Assert.DoesNotContain(5, slots.Take(15));
			Assert.Equal("Dmk", Play.Obj("Tournment2Script.SpritesFlags[15]").GetComponent<UISprite>().spriteName);
		}
	}

	[Fact]
	public void WorldSeriesPlaysTheFirstRoundAndAStoredWinShowsTheNextRound()
	{
		Host host = Play.Start(("TCup2", 1), ("WsMyT", 5));
		host.Run("tap Tournment2Script.WorldSeriesButton");
		host.Run("tap Tournment2Script.GenerateRandomCountries");
		host.Run("tap Tournment2Script.PlayMatch");
		Assert.Equal(5, PlayerPrefs.GetInt("MyCount"));
		// The first opponent is slot 14, stored as 18 minus its number.
		Assert.Equal(18 - PlayerPrefs.GetInt("OT14"), PlayerPrefs.GetInt("OpCount"));
		Assert.Equal(1, PlayerPrefs.GetInt("WSM"));
		Assert.True(Play.On("TossScript"));
		// These keys record a first match won, so reopening skips the draw, sets FTime and shows
		// the grid.
		PlayerPrefs.SetInt("MatchSet", 1);
		PlayerPrefs.SetInt("WSM1Won", 1);
		PlayerPrefs.SetInt("WSMatch", 1);
		host.Run("tap Tournment2Script.WorldSeriesButton");
		Assert.True(Play.On("Tournment2Script.WorldSeriesGridui"));
		Assert.Equal(1, PlayerPrefs.GetInt("FTime"));
		Assert.Equal("Dmk", Play.Obj("Tournment2Script.SpritesFlags[15]").GetComponent<UISprite>().spriteName);
		host.Run("tap Tournment2Script.PlayMatch");
		// WSM counts the round being played, now 2.
		Assert.Equal(2, PlayerPrefs.GetInt("WSM"));
		host.Run("tap Tournment2Script.Back2");
		Assert.True(Play.On("MainmenuScript.mainmenu"));
	}

	[Fact]
	public void WorldCupShowsTheFixturesWithoutThePlayersCountryPlaysAndTicksStoredWins()
	{
		Host host = Play.Start(("TCup3", 1), ("WCMYT", 4));
		host.Run("tap Tournment3Script.WorldCup");
		Assert.True(Play.On("Tournment3Script.SelectCountryWorldCup"));
		host.Run("tap Tournment3Script.ContrySelection_To_game");
		Assert.Equal(1, PlayerPrefs.GetInt("WcC"));
		Assert.Equal(1, PlayerPrefs.GetInt("WCM"));
		// The player's team, 4, shows as Cnd and is absent from all 18 opponent sprites.
		Assert.Equal("Cnd", Play.Obj("Tournment3Script.MyTeamSpritesAll[0]").GetComponent<UISprite>().spriteName);
		string[] opponents = Enumerable.Range(0, 18).Select(i => Play.Obj("Tournment3Script.OpponentSpritesAll[" + i + "]").GetComponent<UISprite>().spriteName).ToArray();
		Assert.DoesNotContain("Cnd", opponents);
		host.Run("tap Tournment3Script.MatchPlay");
		Assert.Equal(4, PlayerPrefs.GetInt("MyCount"));
		Assert.False(Play.On("Tournment3Script.worldCupMatches"));
		Assert.True(Play.On("TossScript"));

		// WCM at 3 ticks fixtures 0 and 1 and leaves fixture 2 unticked.
		host = Play.Start(("TCup3", 1), ("WCMYT", 4), ("WcC", 1), ("WCM", 3));
		host.Run("tap Tournment3Script.WorldCup");
		Assert.True(Play.On("Tournment3Script.worldCupMatches"));
		Assert.True(Play.On("Tournment3Script.TickMarkAll[0]") && Play.On("Tournment3Script.TickMarkAll[1]"));
		Assert.False(Play.On("Tournment3Script.TickMarkAll[2]"));
		host.Run("tap Tournment3Script.Back1");
		Assert.True(Play.On("Tournment1Script.SelectCup"));
	}

	[Fact]
	public void ALockedTournamentOpensItsPurchasePopup()
	{
		Host host = Play.Start();
		host.Run("tap Tournment1Script.Tournment");
		host.Run("tap Tournment1Script.AsiaCup");
		// With no TCup key the cup opens its own popup and sets FromAnother.
		Assert.True(Play.On("Button_Scripts.PopUp10000") && Play.On("Button_Scripts.yes") && Play.On("Button_Scripts.PopUpUI"));
		Assert.False(Play.On("Tournment1Script.Tournmentmain"));
		Assert.True(Play.Script<Button_Scripts>().FromAnother);
		// A second locked cup replaces the first popup with its own.
		host.Run("tap Tournment3Script.WorldCup");
		Assert.True(Play.On("Button_Scripts.PopUp20000"));
		Assert.False(Play.On("Button_Scripts.PopUp10000"));
	}

	[Fact]
	public void ACupsPopupClosedWithNoOrAfterAPurchaseGoesBackToTheCupScreen()
	{
		Host host = Play.Start(("Coins", 16000));
		host.Run("tap Tournment1Script.Tournment");
		host.Run("tap Tournment1Script.AsiaCup");
		// okBack closes the popup and returns to the cup screen.
		host.Run("tap Button_Scripts.okBack");
		Assert.True(Play.On("Tournment1Script.Tournmentmain") && Play.On("Tournment1Script.SelectCup"));
		Assert.False(Play.On("Button_Scripts.PopUpUI"));
		host.Run("tap Tournment2Script.WorldSeriesButton");
		Assert.False(Play.On("Tournment1Script.Tournmentmain"));
		host.Run("tap Button_Scripts.BuyFun");
		// 16000 less 15000 leaves 1000: buying World Series sets TCup2 and returns to the cup
		// screen.
		Assert.Equal((1, 1000), (PlayerPrefs.GetInt("TCup2"), PlayerPrefs.GetInt("Coins")));
		Assert.True(Play.On("Tournment1Script.Tournmentmain") && Play.On("Tournment1Script.SelectCup"));
	}
}
