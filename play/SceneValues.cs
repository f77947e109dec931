using UnityEngine;

/// <summary>
/// The values a designer sets on the scene's objects that the scripts' text cannot tell: which two
/// fields name one object, and the numbers set in the inspector.
/// </summary>
public static class SceneValues
{
	public static void Apply(SceneBuilder scene)
	{
		// The test-match popups are the menu's 20000-coin purchase popup.
		Button_Scripts buttons = (Button_Scripts)Host.Script("Button_Scripts");
		TestCricketScript test = (TestCricketScript)Host.Script("TestCricketScript");
		test.PopUpUi = buttons.PopUpUI;
		test.PopUp20000Ui = buttons.PopUp20000;
	}
}
