/*
 * Drives the main menu through a Host from Play.Start, which seeds PlayerPrefs with the given key
 * and value pairs, then sends tap and frame commands and checks which objects are on and which
 * keys are stored. The tests cover quick start and the difficulty and rate buttons, buying the
 * ten-over and test-match modes with coins, the fall back to the coin store when coins fall short,
 * and resuming a test match left behind. Each test starts its own Host and reads the results
 * straight from PlayerPrefs.
 */
using UnityEngine;
using Xunit;

public class MainMenuTests
{
	[Fact]
	public void TheMenuShowsCoinsAndXpThenQuickStartClearsTheMatchKeysAndOpensCountrySelection()
	{
		// TestCrick, TFIOR and Innings are seeded non-zero so the checks after the quick-start tap
		// can show that it zeroes them.
		Host host = Play.Start(("Coins", 4200), ("XP", 35), ("TestCrick", 1), ("TFIOR", 150), ("Innings", 3));
		Assert.Equal("4200", Play.Text("MainmenuScript.coins"));
		Assert.Equal("35", Play.Text("MainmenuScript.Coins_Xp"));
		Assert.True(Play.On("MainmenuScript.mainmenu"));
		// No break panel, nor its watch-video button, before a break.
		Assert.False(Play.On("UnpireAnim_script.BreakDispUIMainOpnt") || Play.On("TimerScript.Break_View"));
		// Quick start swaps the menu for country selection, hides the video panel and stores CCL
		// as 1.
		host.Run("tap MainmenuScript.quickstart");
		Assert.True(Play.On("MainmenuScript.countryselection"));
		Assert.False(Play.On("MainmenuScript.mainmenu"));
		Assert.False(Play.On("MainmenuScript.video"));
		Assert.Equal(1, PlayerPrefs.GetInt("CCL"));
		Assert.Equal(0, PlayerPrefs.GetInt("TestCrick"));
		Assert.Equal(0, PlayerPrefs.GetInt("TFIOR"));
		Assert.Equal(0, PlayerPrefs.GetInt("Innings"));
		// The difficulty buttons act as a group: only the tapped one's highlight stays on.
		host.Run("tap Button_Scripts.Hard");
		Assert.True(Play.On("Button_Scripts.hardbtn"));
		Assert.False(Play.On("Button_Scripts.easybtn") || Play.On("Button_Scripts.mediumbtn"));
		// The rate button's effect is read from the host's output, where an opened link is logged.
		host.Run("tap MainmenuScript.RateGame");
		Assert.Contains("URL opened https://play.google.com/store/apps/details?id=com.example.cricketsupersixes", Play.Output.ToString());
	}

	[Fact]
	public void ALockedTenOverGameIsBoughtWithEnoughCoinsAndGoesBackToCountrySelection()
	{
		// 3500 coins less the 3000 the ten-over mode costs leaves the 500 checked below.
		Host host = Play.Start(("Coins", 3500));
		host.Run("tap Button_Scripts.TenOvers_Selection");
		Assert.True(Play.On("Button_Scripts.TenPopUp"));
		Assert.False(Play.On("MainmenuScript.countryselection"));
		host.Run("tap Button_Scripts.BuyFun");
		Assert.Equal(1, PlayerPrefs.GetInt("UnLockTen"));
		Assert.Equal(500, PlayerPrefs.GetInt("Coins"));
		Assert.True(Play.On("MainmenuScript.countryselection"));
		Assert.False(Play.On("Button_Scripts.PopUpUI"));
		// The lock icon is checked only after one frame has run.
		host.Run("frames 1");
		Assert.False(Play.On("Button_Scripts.TenOverLock"));
		// Once bought, the same button selects the mode and stores 10 overs.
		host.Run("tap Button_Scripts.TenOvers_Selection");
		Assert.Equal(10, PlayerPrefs.GetInt("OverMatch"));
	}

	[Fact]
	public void TheTestMatchPopupOpenedAfterAnotherSellsTheTestMatchWithYesAndNo()
	{
		Host host = Play.Start(("Coins", 25000));
		host.Run("tap Button_Scripts.TenOvers_Selection");
		// okBack closes the ten-over popup without buying, so the test-match popup is opened after
		// another.
		host.Run("tap Button_Scripts.okBack");
		host.Run("tap TestCricketScript.TestCricketButton");
		Assert.True(Play.On("Button_Scripts.PopUp20000") && Play.On("Button_Scripts.yes") && Play.On("Button_Scripts.No"));
		Assert.False(Play.On("Button_Scripts.TenPopUp"));
		host.Run("tap Button_Scripts.BuyFun");
		// 25000 less the 20000 price leaves 5000, and UnLockTen stays 0, so the earlier ten-over
		// popup sold nothing.
		Assert.Equal((5000, 1, 0), (PlayerPrefs.GetInt("Coins"), PlayerPrefs.GetInt("TestBuyed"), PlayerPrefs.GetInt("UnLockTen")));
	}

	[Fact]
	public void WithTooFewCoinsTheUnlockAsksTheCoinStoreAndNothingIsGranted()
	{
		// 2999 is one coin short of the 3000 price, so BuyFun falls through to the coin store.
		Host host = Play.Start(("Coins", 2999));
		// Requests are counted before the taps so the index picks out the one these taps make.
		int asked = AndroidInAppPurchaseManager.Client.Requested.Count;
		host.Run("tap Button_Scripts.TenOvers_Selection");
		host.Run("tap Button_Scripts.BuyFun");
		Assert.Equal("overpack", AndroidInAppPurchaseManager.Client.Requested[asked]);
		Assert.Equal(2999, PlayerPrefs.GetInt("Coins"));
		Assert.Equal(0, PlayerPrefs.GetInt("UnLockTen"));
		Assert.True(Play.On("Button_Scripts.TenPopUp"));
	}

	[Fact]
	public void ATestMatchLeftBehindIsEnteredAtStartAndTheResumeIsCleared()
	{
		// No Host is kept: the resume happens during start, which sets TestCrick and clears
		// LoadAutoTest before any tap.
		Play.Start(("LoadAutoTest", 1), ("TestBuyed", 1));
		Assert.Equal(1, PlayerPrefs.GetInt("TestCrick"));
		Assert.Equal(0, PlayerPrefs.GetInt("LoadAutoTest"));
		Assert.False(Play.On("MainmenuScript.mainmenu"));
		Assert.False(Play.On("MainmenuScript.video"));
	}
}
