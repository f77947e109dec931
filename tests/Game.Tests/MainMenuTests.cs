using UnityEngine;
using Xunit;

public class MainMenuTests
{
	[Fact]
	public void QuickStartClearsTheMatchKeysAndOpensCountrySelection()
	{
		Host host = Play.Start(("TestCrick", 1), ("TFIOR", 150), ("Innings", 3), ("LoadAutoTest", 0));
		host.Run("tap MainmenuScript.quickstart");
		Assert.True(Play.On("MainmenuScript.countryselection"));
		Assert.False(Play.On("MainmenuScript.mainmenu"));
		Assert.False(Play.On("MainmenuScript.video"));
		Assert.Equal(1, PlayerPrefs.GetInt("CCL"));
		Assert.Equal(0, PlayerPrefs.GetInt("TestCrick"));
		Assert.Equal(0, PlayerPrefs.GetInt("TFIOR"));
		Assert.Equal(0, PlayerPrefs.GetInt("Innings"));
	}
}
