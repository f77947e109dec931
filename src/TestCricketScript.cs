using UnityEngine;

/// <summary>
/// The test-match entry of the main menu. Test cricket is bought once for 20000 coins (through the
/// Button_Scripts popup, with FromTest set); once bought, the button starts a test match at country
/// selection with the limited-overs length options hidden.
/// </summary>
public class TestCricketScript : MonoBehaviour
{
	/// <summary>True while the 20000-coin popup was opened by this button rather than by a cup.</summary>
	public bool FromTest;
	public GameObject PopUpUi, PopUp20000Ui;
	public GameObject Overs2Dull, Overs2Highlite, Overs5, Overs10, Overs10Highlite, Overs20, Overs30, Overs50;

	public void TestCricketButton()
	{
		if (PlayerPrefs.GetInt("TestBuyed") != 1)
		{
			// As the other purchase popups open: only this price panel, with yes and No.
			FromTest = true;
			Button_Scripts popup = GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>();
			popup.TenPopUp.SetActive(false);
			popup.TwentyPopUp.SetActive(false);
			popup.ThirtyPopUp.SetActive(false);
			popup.FiftyPopUp.SetActive(false);
			popup.PopUp10000.SetActive(false);
			popup.PopUp15000.SetActive(false);
			popup.DonthaveEnoughCoinsUI.SetActive(false);
			PopUpUi.SetActive(true);
			PopUp20000Ui.SetActive(true);
			popup.yes.SetActive(true);
			popup.No.SetActive(true);
			return;
		}
		PlayerPrefs.SetInt("TestCrick", 1);
		MainmenuScript menu = GetComponent<MainmenuScript>();
		menu.mainmenu.SetActive(false);
		menu.video.SetActive(false);
		menu.countryselection.SetActive(true);
		Overs2Dull.SetActive(false);
		Overs2Highlite.SetActive(false);
		Overs5.SetActive(false);
		Overs10.SetActive(false);
		Overs10Highlite.SetActive(false);
		Overs20.SetActive(false);
		Overs30.SetActive(false);
		Overs50.SetActive(false);
	}
}
