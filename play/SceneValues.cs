using UnityEngine;

/// <summary>
/// The values a designer sets on the scene's objects that the scripts' text cannot tell: which two
/// fields name one object, and which panels start hidden until a script shows them.
/// </summary>
public static class SceneValues
{
	public static void Apply(SceneBuilder scene)
	{
		MainmenuScript menu = (MainmenuScript)Host.Script("MainmenuScript");
		Button_Scripts buttons = (Button_Scripts)Host.Script("Button_Scripts");
		TestCricketScript test = (TestCricketScript)Host.Script("TestCricketScript");
		// The test-match popups are the menu's 20000-coin purchase popup, and the screen a closed
		// purchase popup goes back to is country selection.
		test.PopUpUi = buttons.PopUpUI;
		test.PopUp20000Ui = buttons.PopUp20000;
		buttons.CountrySelUI = menu.countryselection;
		Hide(buttons.PopUpUI, buttons.TenPopUp, buttons.TwentyPopUp, buttons.ThirtyPopUp, buttons.FiftyPopUp,
			buttons.PopUp10000, buttons.PopUp15000, buttons.PopUp20000, buttons.DonthaveEnoughCoinsUI,
			buttons.yes, buttons.No, buttons.yestestui, buttons.NotestUi);
		Hide(((InAppPurchaseScript)Host.Script("InAppPurchaseScript")).WhicHProductBuying);
	}

	private static void Hide(params GameObject[] objects)
	{
		foreach (GameObject go in objects)
		{
			go.SetActive(false);
		}
	}
}
