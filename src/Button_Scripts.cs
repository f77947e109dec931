/*
 * Runs the menu where match length, difficulty and paid content are chosen. Choosing a length
 * writes the over count to the OverMatch preference and highlights one entry of Over_buttons; if
 * that length is still locked, it opens the purchase pop-up with the matching panel. BuyFun reads
 * which panel is showing to choose the price and unlock key, then spends coins or falls back to an
 * in-app pack, and okBack closes the pop-up. Update polls the unlock preferences every frame, so
 * lock icons disappear as soon as a key is set.
 */
using UnityEngine;


public class Button_Scripts : MonoBehaviour {
	/// <summary>
	/// Indices match over counts: 0 two, 1 five, 2 ten, 3 twenty, 4 thirty, 5 fifty. The selection
	/// methods leave only the chosen one active.
	/// </summary>
	public GameObject[] Over_buttons;
	public GameObject easybtn;
	public GameObject mediumbtn;
	public GameObject hardbtn;
	public GameObject TenOverLock;
	public GameObject TenOverMain;
	public GameObject TwentyOverLock;
	public GameObject TwentyOverMain;
	public GameObject ThirtyOverLock;
	public GameObject ThirtytyOverMain;
	public GameObject FiftyOverLock;
	public GameObject FiftyOverMain;

	public GameObject LockAsiacup;
	public GameObject lockworldseries;
	public GameObject lockworldcup;

	public GameObject TenPopUp;
	public GameObject TwentyPopUp;
	public GameObject ThirtyPopUp;
	public GameObject FiftyPopUp;
	public GameObject CountrySelUI;
	public GameObject PopUpUI;
	public GameObject DonthaveEnoughCoinsUI;
	public GameObject yes;
	public GameObject No;
	public GameObject CoinsManmenu;
	public GameObject PopUp10000;
	public GameObject PopUp15000;
	public GameObject PopUp20000;
	public GameObject Tournment;
	public GameObject Selectcup;
	public GameObject SelectTeam;
	public GameObject Teammatch;
	public GameObject yestestui;
	public GameObject NotestUi;
	/// <summary>
	/// Set true by the cup purchases in BuyFun, and false by over selections and over purchases;
	/// okBack uses it to choose between the country screen and the cup screen.
	/// </summary>
	public bool FromAnother;

	// Use this for initialization
	void Awake()
	{
		resetonawake ();
	}
	void Start () {
		resetonstart ();
	}
	/// <summary>
	/// Two and five overs have no lock, so they write OverMatch at once. The loop clears every
	/// button before one is shown again.
	/// </summary>
	public void TwoOvers_Selection()
	{
		PlayerPrefs.SetInt("OverMatch",2);
		for(int i=0;i<Over_buttons.Length;i++)
		{
			Over_buttons[i].SetActive(false);
		}

		Over_buttons[0].SetActive(true);

	}

	public void FiveOvers_Selection()
	{
		PlayerPrefs.SetInt("OverMatch",5);
		for(int i=0;i<Over_buttons.Length;i++)
		{
			Over_buttons[i].SetActive(false);
		}
		
		Over_buttons[1].SetActive(true);
	}

	public void TenOvers_Selection()
	{
		// A length counts as unlocked only when its key holds exactly 1. Otherwise the country
		// screen is swapped for the pop-up, with only the ten-over panel shown, and that panel is
		// what BuyFun later tests.
		if(PlayerPrefs.GetInt("UnLockTen")==1)
		{
		
		PlayerPrefs.SetInt("OverMatch",10);
			
			for(int i=0;i<Over_buttons.Length;i++)
			{
				Over_buttons[i].SetActive(false);
			}
			
			Over_buttons[2].SetActive(true);
		}
		else
		{
			CountrySelUI.SetActive(false);
			PopUpUI.SetActive(true);
			TenPopUp.SetActive(true);
			TwentyPopUp.SetActive(false);
			ThirtyPopUp.SetActive(false);
			FiftyPopUp.SetActive(false);
			PopUp10000.SetActive(false);
			PopUp15000.SetActive(false);
			PopUp20000.SetActive(false);
			yes.SetActive(true);
			No.SetActive(true);
			DonthaveEnoughCoinsUI.SetActive(false);
			FromAnother=false;
		}
	}

	/// <summary>
	/// Follows the same flow as TenOvers_Selection, using the key UnLockTwenty, Over_buttons[3] and
	/// the twenty-over panel.
	/// </summary>
	public void TwentyOvers_Selection()
	{
		if(PlayerPrefs.GetInt("UnLockTwenty")==1)
		{
		PlayerPrefs.SetInt("OverMatch",20);
		
		for(int i=0;i<Over_buttons.Length;i++)
		{
			Over_buttons[i].SetActive(false);
		}
		
		Over_buttons[3].SetActive(true);
		}
		else
		{
			CountrySelUI.SetActive(false);
			PopUpUI.SetActive(true);
			TenPopUp.SetActive(false);
			TwentyPopUp.SetActive(true);
			ThirtyPopUp.SetActive(false);
			FiftyPopUp.SetActive(false);
			PopUp10000.SetActive(false);
			PopUp15000.SetActive(false);
			PopUp20000.SetActive(false);
			yes.SetActive(true);
			No.SetActive(true);
			DonthaveEnoughCoinsUI.SetActive(false);
			FromAnother=false;
		}

	}
	
	public void ThirtyOvers_Selection()
	{
		if(PlayerPrefs.GetInt("UnLockThirty")==1)
		{
		PlayerPrefs.SetInt("OverMatch",30);
		
		for(int i=0;i<Over_buttons.Length;i++)
		{
			Over_buttons[i].SetActive(false);
		}
		
		Over_buttons[4].SetActive(true);
		}
		else
		{
			CountrySelUI.SetActive(false);
			PopUpUI.SetActive(true);
			TenPopUp.SetActive(false);
			TwentyPopUp.SetActive(false);
			ThirtyPopUp.SetActive(true);
			FiftyPopUp.SetActive(false);
			PopUp10000.SetActive(false);
			PopUp15000.SetActive(false);
			PopUp20000.SetActive(false);
			yes.SetActive(true);
			No.SetActive(true);
			DonthaveEnoughCoinsUI.SetActive(false);
			FromAnother=false;
		}
	}
	
	
	public void FiftyOvers_Selection()
	{
		if(PlayerPrefs.GetInt("UnLockFifty")==1)
		{
		PlayerPrefs.SetInt("OverMatch",50);
		
		for(int i=0;i<Over_buttons.Length;i++)
		{
			Over_buttons[i].SetActive(false);
		}
		
		Over_buttons[5].SetActive(true);
		}
		else
		{
			CountrySelUI.SetActive(false);
			PopUpUI.SetActive(true);
			TenPopUp.SetActive(false);
			TwentyPopUp.SetActive(false);
			ThirtyPopUp.SetActive(false);
			FiftyPopUp.SetActive(true);
			PopUp10000.SetActive(false);
			PopUp15000.SetActive(false);
			PopUp20000.SetActive(false);
			yes.SetActive(true);
			No.SetActive(true);
			DonthaveEnoughCoinsUI.SetActive(false);
			FromAnother=false;
		}
	}

	/// <summary>
	/// The difficulty buttons only change which highlight is visible; nothing here stores the
	/// choice.
	/// </summary>
	public void Easy()
	{
		easybtn.SetActive(true);
		mediumbtn.SetActive(false);
		hardbtn.SetActive(false);
	}

	public void Medium()
	{
		easybtn.SetActive(false);
		mediumbtn.SetActive(true);
		hardbtn.SetActive(false);
	}

	public void Hard()
	{
		easybtn.SetActive(false);
		mediumbtn.SetActive(false);
		hardbtn.SetActive(true);
	}

	// Update is called once per frame
	void Update () 
	{
		// Polled every frame rather than on purchase, so a lock disappears on the frame after any
		// code sets its key to 1. Nothing here shows a lock again.
		if(PlayerPrefs.GetInt("UnLockTen")==1)
		{
			TenOverLock.SetActive(false);
			TenOverMain.GetComponent<UIButton>().enabled=true;
		}
		
		if(PlayerPrefs.GetInt("UnLockTwenty")==1)
		{
			TwentyOverLock.SetActive(false);
			TwentyOverMain.GetComponent<UIButton>().enabled=true;
		}
		
		if(PlayerPrefs.GetInt("UnLockThirty")==1)
		{
			ThirtyOverLock.SetActive(false);
			ThirtytyOverMain.GetComponent<UIButton>().enabled=true;
		}
		
		if(PlayerPrefs.GetInt("UnLockFifty")==1)
		{
			FiftyOverLock.SetActive(false);
			FiftyOverMain.GetComponent<UIButton>().enabled=true;
		}

		if(PlayerPrefs.GetInt("TCup1")==1)
		{
			LockAsiacup.SetActive(false);
		}
		if(PlayerPrefs.GetInt("TCup2")==1)
		{
			lockworldseries.SetActive(false);
		}
		if(PlayerPrefs.GetInt("TCup3")==1)
		{
			lockworldcup.SetActive(false);
		}

		// Refreshed every frame, so the coin label follows every change, including the deductions
		// in BuyFun.
		CoinsManmenu.GetComponent<UILabel>().text=PlayerPrefs.GetInt("Coins").ToString();
	}


	/// <summary>
	/// The first active panel in this fixed order decides the purchase. Over lengths cost 3000,
	/// 8000, 12000 and 15000 coins, and cups cost 10000, 15000 and 20000. With 5000 coins the
	/// ten-over unlock leaves 2000; with 2000 coins an in-app pack opens instead and nothing is
	/// spent.
	/// </summary>
	public void BuyFun()
	{
		if(TenPopUp.activeSelf==true)
		{
			if(PlayerPrefs.GetInt("Coins")>=3000)
			{
				PlayerPrefs.SetInt("UnLockTen",1);
				PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins")-3000);
				FromAnother=false;
				okBack();
			}
			else
			{
				// pack8 serves every over length, pack10 the cups and pack5 the test branch below.
				GameObject.FindGameObjectWithTag("Stat").GetComponent<InAppPurchaseScript>().pack8();
			}
		}
		else if(TwentyPopUp.activeSelf==true)
		{
			if(PlayerPrefs.GetInt("Coins")>=8000)
			{
				PlayerPrefs.SetInt("UnLockTwenty",1);
				PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins")-8000);
				FromAnother=false;
				okBack();
			}
			else
			{
				GameObject.FindGameObjectWithTag("Stat").GetComponent<InAppPurchaseScript>().pack8();
			}
			
		}
		else if(ThirtyPopUp.activeSelf==true)
		{
			if(PlayerPrefs.GetInt("Coins")>=12000)
			{
				PlayerPrefs.SetInt("UnLockThirty",1);
				PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins")-12000);
				FromAnother=false;
				okBack();
			}
			else
			{
				GameObject.FindGameObjectWithTag("Stat").GetComponent<InAppPurchaseScript>().pack8();
			}
			
		}
		else if(FiftyPopUp.activeSelf==true)
		{
			if(PlayerPrefs.GetInt("Coins")>=15000)
			{
				PlayerPrefs.SetInt("UnLockFifty",1);
				PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins")-15000);
				FromAnother=false;
				okBack();
			}
			else
			{
				GameObject.FindGameObjectWithTag("Stat").GetComponent<InAppPurchaseScript>().pack8();
			}
			
		}
		else if(PopUp10000.activeSelf==true)
		{
			if(PlayerPrefs.GetInt("Coins")>=10000)
			{
				PlayerPrefs.SetInt("TCup1",1);
				PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins")-10000);
				// Cup purchases set FromAnother, so okBack returns to the cup selection screen
				// rather than the country screen.
				FromAnother=true;
				okBack();
			}
			else
			{
				GameObject.FindGameObjectWithTag("Stat").GetComponent<InAppPurchaseScript>().pack10();
			}
			
		}
		else if(PopUp15000.activeSelf==true)
		{
			if(PlayerPrefs.GetInt("Coins")>=15000)
			{
				PlayerPrefs.SetInt("TCup2",1);
				PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins")-15000);
				FromAnother=true;
				okBack();
			}
			else
			{
				GameObject.FindGameObjectWithTag("Stat").GetComponent<InAppPurchaseScript>().pack10();
			}
			
		}
		else if(PopUp20000.activeSelf==true)
		{
			// The 20000 panel serves two purchases: a third cup when TestCricketScript.FromTest is
			// false, and test mode when it is true.
			if(GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().FromTest==false)
			{
				if(PlayerPrefs.GetInt("Coins")>=20000)
				{
					PlayerPrefs.SetInt("TCup3",1);
					PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins")-20000);
					FromAnother=true;
					okBack();
				}
				else
				{
					GameObject.FindGameObjectWithTag("Stat").GetComponent<InAppPurchaseScript>().pack10();
				}
			}
			else if(GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().FromTest==true)
			{
				// The test branch does not call okBack. It repeats the closing steps inline, also
				// hides the test yes/no and coin-warning objects, records TestBuyed, removes
				// LockTest and clears FromTest.
				if(PlayerPrefs.GetInt("Coins")>=20000)
				{
					PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins")-20000);
					GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().PopUpUi.SetActive(false);
					GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().PopUp20000Ui.SetActive(false);
					GameObject.FindGameObjectWithTag("Stat").GetComponent<MainmenuScript>().mainmenu.SetActive(true);
					GameObject.FindGameObjectWithTag("Stat").GetComponent<MainmenuScript>().video.SetActive(true);
					TenPopUp.SetActive(false);
					TwentyPopUp.SetActive(false);
					ThirtyPopUp.SetActive(false);
					FiftyPopUp.SetActive(false);
					PopUp10000.SetActive(false);
					PopUp15000.SetActive(false);
					PopUp20000.SetActive(false);
					yestestui.SetActive(false);
					DonthaveEnoughCoinsUI.SetActive(false);
					NotestUi.SetActive(false);
					yes.SetActive(false);
					No.SetActive(false);
					PlayerPrefs.SetInt("TestBuyed",1);
					GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().LockTest.SetActive(false);
					GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().FromTest=false;
				}
				else
				{
					GameObject.FindGameObjectWithTag("Stat").GetComponent<InAppPurchaseScript>().pack5();
				}
			}
		}
	}

	/// <summary>
	/// Closes the pop-up. When FromTest is set it returns to the main menu and clears FromTest;
	/// otherwise FromAnother picks the country screen or the tournament cup screen.
	/// </summary>
	public void okBack ()
	{
		if(GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().FromTest==false)
		{
			if(FromAnother==false)
			{
				CountrySelUI.SetActive(true);
				PopUpUI.SetActive(false);
			}
			else if(FromAnother==true)
			{
				PopUpUI.SetActive(false);
				Tournment.SetActive(true);
				Selectcup.SetActive(true);
				SelectTeam.SetActive(false);
				Teammatch.SetActive(false);
			}
		}
		else if(GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().FromTest==true)
		{
			GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().PopUpUi.SetActive(false);
			GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().PopUp20000Ui.SetActive(false);
			GameObject.FindGameObjectWithTag("Stat").GetComponent<MainmenuScript>().mainmenu.SetActive(true);
			GameObject.FindGameObjectWithTag("Stat").GetComponent<MainmenuScript>().video.SetActive(true);
			TenPopUp.SetActive(false);
			TwentyPopUp.SetActive(false);
			ThirtyPopUp.SetActive(false);
			FiftyPopUp.SetActive(false);
			PopUp10000.SetActive(false);
			PopUp15000.SetActive(false);
			PopUp20000.SetActive(false);
			yes.SetActive(false);
			No.SetActive(false);
			GameObject.FindGameObjectWithTag("Stat").GetComponent<TestCricketScript>().FromTest=false;
		}
	}

	/// <summary>
	/// Awake runs before any Start in the scene, so when TestCrick is 0, OverMatch already holds 2
	/// for scripts that read it in their own Start.
	/// </summary>
	public void resetonawake ()
	{
		if(PlayerPrefs.GetInt("TestCrick")==0)
		{
		PlayerPrefs.SetInt("OverMatch",2);
		}
	}

	/// <summary>
	/// Shows the two-over button as selected, so the highlight matches the default set in
	/// resetonawake.
	/// </summary>
	public void resetonstart ()
	{
		if(PlayerPrefs.GetInt("TestCrick")==0)
		{
			TwoOvers_Selection ();
			PlayerPrefs.SetInt ("OverMatch", 2);
		}
	}
}
