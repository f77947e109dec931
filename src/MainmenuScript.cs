/*
 * Drives the main menu screen: each frame it copies the saved Coins and XP values from PlayerPrefs
 * into five labels apiece and shows the menu camera and model only while country selection is
 * open. Button handlers switch between the menu and country selection, start practice or open the
 * rating page, while quickstart clears saved match progress before opening country selection.
 * resetonstart reads a saved LoadAutoTest flag to either show the menu or jump straight into the
 * test match flow.
 */
using UnityEngine;

public class MainmenuScript : MonoBehaviour
{
	public GameObject mainmenu;

	public GameObject countryselection;

	public GameObject video;

	public GameObject MenuModel;

	public UILabel coins;

	public UILabel WorldCupCoins;

	public UILabel WorldSeriesCoins;

	public UILabel WorldCupMatchCoins;

	public UILabel CupSelectionCoins;

	public UILabel Coins_Xp;

	public UILabel WorldCupCoins_Xp;

	public UILabel WorldSeriesCoins_Xp;

	public UILabel WorldCupMatchCoins_Xp;

	public UILabel CupSelectionCoins_Xp;

	public GameObject CameraMenu;

	private void Start()
	{
		this.resetonstart();
	}

	private void Update()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install shows 0 coins and 0
		// XP.
		this.coins.text = PlayerPrefs.GetInt("Coins").ToString();
		this.WorldCupCoins.text = PlayerPrefs.GetInt("Coins").ToString();
		this.WorldCupMatchCoins.text = PlayerPrefs.GetInt("Coins").ToString();
		this.WorldSeriesCoins.text = PlayerPrefs.GetInt("Coins").ToString();
		this.CupSelectionCoins.text = PlayerPrefs.GetInt("Coins").ToString();
		this.Coins_Xp.text = PlayerPrefs.GetInt("XP").ToString();
		this.WorldCupCoins_Xp.text = PlayerPrefs.GetInt("XP").ToString();
		this.WorldCupMatchCoins_Xp.text = PlayerPrefs.GetInt("XP").ToString();
		this.WorldSeriesCoins_Xp.text = PlayerPrefs.GetInt("XP").ToString();
		this.CupSelectionCoins_Xp.text = PlayerPrefs.GetInt("XP").ToString();
		// Because this runs every frame, the camera and model follow country selection however it
		// is opened or closed.
		if (this.countryselection.activeSelf)
		{
			this.CameraMenu.SetActive(true);
			this.MenuModel.SetActive(true);
		}
		else
		{
			this.CameraMenu.SetActive(false);
			this.MenuModel.SetActive(false);
		}
	}

	/// <summary>
	/// Marks CCL as the chosen mode with 1, clears the other mode flags, and zeroes the saved test
	/// match state so a new match starts from scratch.
	/// </summary>
	public void quickstart()
	{
		PlayerPrefs.SetInt("CCL", 1);
		PlayerPrefs.SetInt("Practice", 0);
		PlayerPrefs.SetInt("WorldS", 0);
		PlayerPrefs.SetInt("WCup", 0);
		// Turns the menu model to a fixed heading before Update shows it again.
		this.MenuModel.gameObject.transform.rotation = Quaternion.Euler(0f, -133.5f, 0f);
		PlayerPrefs.SetInt("TestCrick", 0);
		PlayerPrefs.SetInt("Next", 0);
		PlayerPrefs.SetInt("TestSet", 0);
		PlayerPrefs.SetInt("TestWon", 0);
		PlayerPrefs.SetInt("BreakTime", 0);
		PlayerPrefs.SetInt("FromOut", 0);
		PlayerPrefs.SetInt("Next", 0);
		PlayerPrefs.SetInt("DayOvers", 0);
		PlayerPrefs.SetInt("RemainBalls", 0);
		PlayerPrefs.SetInt("RemainOvers", 0);
		PlayerPrefs.SetInt("TFIOW3", 0);
		PlayerPrefs.SetInt("TFIOR3", 0);
		PlayerPrefs.SetInt("To4", 0);
		PlayerPrefs.SetInt("TFIPW3", 0);
		PlayerPrefs.SetInt("TFIPR3", 0);
		PlayerPrefs.SetInt("TP4", 0);
		PlayerPrefs.SetInt("PlayerTest", 0);
		PlayerPrefs.SetInt("TFIOW2", 0);
		PlayerPrefs.SetInt("TFIOR2", 0);
		PlayerPrefs.SetInt("To3", 0);
		PlayerPrefs.SetInt("OpntTest", 0);
		PlayerPrefs.SetInt("TFIPW2", 0);
		PlayerPrefs.SetInt("TFIPR2", 0);
		PlayerPrefs.SetInt("TP3", 0);
		PlayerPrefs.SetInt("TFIOW1", 0);
		PlayerPrefs.SetInt("TFIOR1", 0);
		PlayerPrefs.SetInt("To2", 0);
		PlayerPrefs.SetInt("TFIPW1", 0);
		PlayerPrefs.SetInt("TFIPR1", 0);
		PlayerPrefs.SetInt("TP2", 0);
		PlayerPrefs.SetInt("TFIOW", 0);
		PlayerPrefs.SetInt("TFIOR", 0);
		PlayerPrefs.SetInt("To1", 0);
		PlayerPrefs.SetInt("TFIPW", 0);
		PlayerPrefs.SetInt("TFIPR", 0);
		PlayerPrefs.SetInt("TP1", 0);
		PlayerPrefs.SetInt("Innings", 0);
		PlayerPrefs.SetInt("TarScore", 0);
		PlayerPrefs.SetInt("DayTest", 0);
		PlayerPrefs.SetInt("DayContinueReset", 0);
		PlayerPrefs.SetInt("TestCrick", 0);
		PlayerPrefs.SetInt("PlayerStarted", 0);
		PlayerPrefs.SetInt("LoadAutoTest", 0);
		PlayerPrefs.SetInt("DayT", 0);
		this.mainmenu.SetActive(false);
		this.countryselection.SetActive(true);
		this.video.SetActive(false);
		// The TestCricketScript on the object tagged Stat is looked up again on each line; that
		// object must exist or these calls throw.
		GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().Overs2Dull.SetActive(true);
		GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().Overs2Highlite.SetActive(true);
		GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().Overs5.SetActive(true);
		GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().Overs10.SetActive(true);
		GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().Overs20.SetActive(true);
		GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().Overs30.SetActive(true);
		GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().Overs50.SetActive(true);
		// Hides Over_buttons entries 1 to 5, leaving entry 0 as the only one of these visible.
		GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().Over_buttons[1].SetActive(false);
		GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().Over_buttons[2].SetActive(false);
		GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().Over_buttons[3].SetActive(false);
		GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().Over_buttons[4].SetActive(false);
		GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().Over_buttons[5].SetActive(false);
		GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().Overs10Highlite.SetActive(false);
	}

	/// <summary>
	/// Reverses the screen switch done by quickstart without touching any saved values.
	/// </summary>
	public void Back()
	{
		this.mainmenu.SetActive(true);
		this.countryselection.SetActive(false);
		this.video.SetActive(true);
	}

	public void RateGame()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.cricketsupersixes");
	}

	public void Practice()
	{
		// Delegates to the PRacticeAccesslScript on the object tagged Reset.
		GameObject.FindGameObjectWithTag("Reset").GetComponent<PRacticeAccesslScript>().Mainmenu_TO_Practice();
	}

	public void resetonstart()
	{
		// With flag 0 the plain menu is shown; with 1 the test match button is triggered and the
		// menu is hidden on the Stat object's MainmenuScript, then the flag is reset to 0 so the
		// jump happens only once; any other value changes nothing.
		if (PlayerPrefs.GetInt("LoadAutoTest") == 0)
		{
			this.mainmenu.SetActive(true);
			this.countryselection.SetActive(false);
			this.video.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("LoadAutoTest") == 1)
		{
			GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().TestCricketButton();
			GameObject.FindGameObjectWithTag("Stat").GetComponent<MainmenuScript>().video.SetActive(false);
			GameObject.FindGameObjectWithTag("Stat").GetComponent<MainmenuScript>().mainmenu.SetActive(false);
			PlayerPrefs.SetInt("LoadAutoTest", 0);
		}
	}
}
