/*
 * Runs a cup flow over two panels, a country picker and a match list, and keeps its progress in
 * PlayerPrefs: the index stored under WCMYT picks the player's own country name, WCM minus one is
 * the number of tick marks shown, and WcC chooses which panel opens. WorldCup is the entry point.
 * When TCup3 is 1 it hides the menus and opens the picker or the list, and otherwise it sets up
 * the popup on Button_Scripts; in both cases it then zeroes a fixed set of match keys. After a
 * country is picked, ContrySelection_To_game sets WcC to 1 and opens the list. ArrangeOpponent
 * fills the sprite names from Tournment2Script.countrynames and MatchDoneOrNot turns on the tick
 * marks. MatchPlay turns WCMYT and WCM into MyCount and OpCount and hands control to
 * Select_team.Ok_Btn_Temporery.
 */
using UnityEngine;

/// <summary>
/// Works with Tournment1Script, Tournment2Script and MainmenuScript on the same GameObject. Every
/// method fetches them with GetComponent at the moment it needs them and caches nothing, so a
/// missing sibling fails only in the method that uses it.
/// </summary>
public class Tournment3Script : MonoBehaviour {
	
	/// <summary>
	/// Country picker panel. WorldCup shows it while WcC is 0, and ContrySelection_To_game and
	/// Back1 hide it again.
	/// </summary>
	public GameObject SelectCountryWorldCup;
	/// <summary>
	/// Match list panel that holds the opponent sprites and tick marks. It is shown when WcC is 1,
	/// and Back1 and MatchPlay hide it again.
	/// </summary>
	public GameObject worldCupMatches;
	/// <summary>
	/// Every element needs a UISprite component, because ArrangeOpponent calls
	/// GetComponent&lt;UISprite&gt; on each one without a check and gives all of them the same
	/// country name.
	/// </summary>
	public GameObject[] MyTeamSpritesAll;
	/// <summary>
	/// Opponent slots in display order. The length of this array sets how many slots
	/// ArrangeOpponent walks, but country indices of 19 and above are never written, so a slot
	/// whose running index reaches 19 keeps whatever sprite name it already had.
	/// </summary>
	public GameObject[] OpponentSpritesAll;
	bool Check_In=false;
	/// <summary>
	/// Running country index for the opponent loop in ArrangeOpponent. It is a field, but it is
	/// reset to 0 at the start of every pass, so no value carries over from one call to the next.
	/// </summary>
	int val;
	/// <summary>
	/// Tick marks in match order. MatchDoneOrNot switches on the first WCM - 1 of them, and nothing
	/// in this class switches any of them off.
	/// </summary>
	public GameObject[] TickMarkAll;

	/// <summary>
	/// Fills the match list from Tournment2Script.countrynames. Every player sprite gets the entry
	/// at WCMYT, and the opponent slots get the other entries in ascending order with WCMYT stepped
	/// over. WCMYT is read again for every sprite, so its value must stay fixed while the loops
	/// run. Both WorldCup and ContrySelection_To_game call this right after activating the match
	/// panel.
	/// </summary>
	public void ArrangeOpponent()
	{
		// countrynames must have more entries than the stored WCMYT value, otherwise this lookup
		// runs past the end of the array on the first sprite.
		for (int i = 0; i < MyTeamSpritesAll.Length; i++) {
			MyTeamSpritesAll [i].GetComponent<UISprite> ().spriteName = GetComponent<Tournment2Script> ().countrynames [PlayerPrefs.GetInt ("WCMYT")];	
		}
		// val tracks the country index shown in slot i. Below WCMYT it equals i. At WCMYT it jumps
		// past the player's own country. After that it stays at i + 1. For WCMYT 2, slots 0, 1, 2
		// and 3 show countries 0, 1, 3 and 4. val starts from 0 on every showing.
		val = 0;
		// The loop is bounded by the number of opponent slots, not by the number of countries. The
		// val < 19 checks keep each countrynames read inside indices 0 to 18.
		for (int i = 0; i < OpponentSpritesAll.Length; i++) {
			// Ordinary slot: show the country at val, then advance. When WCMYT is equal to or
			// larger than the number of slots, every slot takes this path and slot i shows country
			// i, because the player's index lies past the last slot and there is nothing to step
			// over.
			if(i != PlayerPrefs.GetInt ("WCMYT")){
				// Example with WCMYT 18 and 20 slots: slots 0 to 17 show countries 0 to 17. Slot
				// 18 jumps val to 19 and then 20, and slot 19 sees 20, so neither slot is
				// rewritten.
				if (val < 19) {
					OpponentSpritesAll [i].GetComponent<UISprite> ().spriteName = GetComponent<Tournment2Script> ().countrynames [val];
				}
				// val advances even when the write was skipped, so every later slot stays on its i
				// + 1 country after the step over the player's own index.
				val++;
			}
			else if(i == PlayerPrefs.GetInt ("WCMYT")){
				// Slot equal to WCMYT: the first increment steps past the player's country, the
				// write uses the next one, and the second increment prepares val for the following
				// slot. For WCMYT 0, slot 0 shows country 1 and val leaves at 2.
				val++;
				if (val < 19) {
					OpponentSpritesAll [i].GetComponent<UISprite> ().spriteName = GetComponent<Tournment2Script> ().countrynames [val];
				}
				val++;
			}
		}
		// WCM is only ever lifted from 0 to 1 here. PlayerPrefs.GetInt returns 0 for a missing
		// key, so the first time the list is shown the counter starts at 1. Any value above 0 is
		// left exactly as stored for MatchDoneOrNot and MatchPlay to read.
		if (PlayerPrefs.GetInt ("WCM") == 0) {
			PlayerPrefs.SetInt ("WCM", 1);
		}
	}

	/// <summary>
	/// Only an exact TCup3 of 1 opens the cup. A missing key, 0 or any other value takes the popup
	/// branch instead. TestResetValues runs after both branches.
	/// </summary>
	public void WorldCup()
	{
		if (PlayerPrefs.GetInt ("TCup3") == 1) {
			// WCup is written as 1 on every successful entry, and nothing in this class clears it
			// again.
			PlayerPrefs.SetInt ("WCup", 1);
			// Hides SelectCup and Tournmentmain from Tournment1Script, and video and mainmenu from
			// MainmenuScript, before a cup panel is opened.
			gameObject.GetComponent<Tournment1Script> ().SelectCup.SetActive (false);
			gameObject.GetComponent<Tournment1Script> ().Tournmentmain.SetActive (false);
			gameObject.GetComponent<MainmenuScript> ().video.SetActive (false);
			gameObject.GetComponent<MainmenuScript> ().mainmenu.SetActive (false);
			// WcC 0 means no pick has been confirmed yet, so only the picker opens. Sprites and
			// ticks wait for ContrySelection_To_game, which also sets WcC to 1. A WcC other than 0
			// or 1 opens neither panel, while the menus above stay hidden.
			if (PlayerPrefs.GetInt ("WcC") == 0) {
				SelectCountryWorldCup.SetActive (true);
			} else if (PlayerPrefs.GetInt ("WcC") == 1) {
				worldCupMatches.SetActive (true);
				// ArrangeOpponent runs first, so a WCM of 0 becomes 1 before MatchDoneOrNot counts
				// the ticks.
				ArrangeOpponent ();
				MatchDoneOrNot ();
			}
		} else {
			// Without TCup3 the tournament screen is hidden and the shared popup from
			// Tournment1Script.ScriptUIRef is set up: PopUpUI, PopUp20000 and the yes and No
			// buttons are switched on. Among the listed panels the other popup variants and
			// DonthaveEnoughCoinsUI are switched off, so of the variants only PopUp20000 shows.
			gameObject.GetComponent<Tournment1Script>().Tournmentmain.SetActive(false);
			gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().PopUpUI.SetActive (true);
			gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().TenPopUp.SetActive (false);
			gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().TwentyPopUp.SetActive (false);
			gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().ThirtyPopUp.SetActive (false);
			gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().FiftyPopUp.SetActive (false);
			gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().PopUp10000.SetActive (false);
			gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().PopUp15000.SetActive (false);
			gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().PopUp20000.SetActive (true);
			gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().yes.SetActive (true);
			gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().No.SetActive (true);
			gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().DonthaveEnoughCoinsUI.SetActive (false);
			// FromAnother is left true for Button_Scripts. Nothing in this class reads or resets
			// it.
			gameObject.GetComponent<Tournment1Script>().ScriptUIRef.GetComponent<Button_Scripts>().FromAnother = true;
		}
		// Runs whether or not the cup opened, so every call to WorldCup zeroes the keys below,
		// even when only the popup appears.
		TestResetValues ();
	}

	/// <summary>
	/// Writes 0 to a fixed list of PlayerPrefs keys and reads none of them. Each key is set on its
	/// own, so the order of the writes has no effect. To add a key to the reset, add one line to
	/// this list. The method does not call PlayerPrefs.Save itself.
	/// </summary>
	void TestResetValues()
	{
		PlayerPrefs.SetInt ("Inningss", 0);
		PlayerPrefs.SetInt ("BreakTime", 0);
		PlayerPrefs.SetInt ("FromOut", 0);
		PlayerPrefs.SetInt ("Next", 0);
		PlayerPrefs.SetInt ("DayOvers", 0);
		PlayerPrefs.SetInt ("RemainBalls", 0);
		PlayerPrefs.SetInt ("RemainOvers", 0);
		// The keys ending in 3, 2 and 1, and the ones with no digit, are all written in this
		// single pass. Every numbered group therefore starts again from 0 together rather than one
		// group at a time.
		PlayerPrefs.SetInt ("TFIOW3", 0);
		PlayerPrefs.SetInt ("TFIOR3", 0);
		PlayerPrefs.SetInt ("To4", 0);
		PlayerPrefs.SetInt ("TFIPW3", 0);
		PlayerPrefs.SetInt ("TFIPR3", 0);
		PlayerPrefs.SetInt ("TP4", 0);
		PlayerPrefs.SetInt ("PlayerTest", 0);
		PlayerPrefs.SetInt ("TFIOW2", 0);
		PlayerPrefs.SetInt ("TFIOR2", 0);
		PlayerPrefs.SetInt ("To3", 0);
		PlayerPrefs.SetInt ("OpntTest", 0);
		PlayerPrefs.SetInt ("TFIPW2", 0);
		PlayerPrefs.SetInt ("TFIPR2", 0);
		PlayerPrefs.SetInt ("TP3", 0);
		PlayerPrefs.SetInt ("TFIOW1", 0);
		PlayerPrefs.SetInt ("TFIOR1", 0);
		PlayerPrefs.SetInt ("To2", 0);
		PlayerPrefs.SetInt ("TFIPW1", 0);
		PlayerPrefs.SetInt ("TFIPR1", 0);
		PlayerPrefs.SetInt ("TP2", 0);
		PlayerPrefs.SetInt ("TFIOW", 0);
		PlayerPrefs.SetInt ("TFIOR", 0);
		PlayerPrefs.SetInt ("To1", 0);
		PlayerPrefs.SetInt ("TFIPW", 0);
		PlayerPrefs.SetInt ("TFIPR", 0);
		PlayerPrefs.SetInt ("TP1", 0);
		// Innings and Inningss are two separate keys, and both are zeroed.
		PlayerPrefs.SetInt ("Innings", 0);
		PlayerPrefs.SetInt ("TarScore", 0);
		PlayerPrefs.SetInt ("DayTest", 0);
		PlayerPrefs.SetInt ("DayContinueReset", 0);
		PlayerPrefs.SetInt ("TestCrick", 0);		//Resetting the not specific values and default status
		PlayerPrefs.SetInt ("PlayerStarted", 0);
		PlayerPrefs.SetInt ("DayT", 0);
	}

	public void ContrySelection_To_game()	//Method of going to the matches screen after countryselection
	{
		PlayerPrefs.SetInt ("WcC",1);		//Setting the condition whether he selected a team or not.. Deciding the next screen either CountryList or the matches list
		// Swaps the picker for the match list. Because WcC is now 1, later calls to WorldCup skip
		// the picker and open this list directly.
		SelectCountryWorldCup.SetActive (false);
		worldCupMatches.SetActive (true);
		// This order is the reverse of the one in WorldCup. On a first pick WCM is still 0, so
		// MatchDoneOrNot counts to -1 and shows no tick, and only afterwards does ArrangeOpponent
		// raise WCM to 1. The visible result for a fresh cup is the same.
		MatchDoneOrNot ();
		ArrangeOpponent ();
	}

	/// <summary>
	/// Shows one tick per earlier match. With WCM 4 the loop runs for i = 0, 1 and 2 and activates
	/// three marks, while WCM 0 or 1 shows none. TickMarkAll needs at least WCM - 1 entries.
	/// </summary>
	void MatchDoneOrNot()
	{
		// This local hides the field of the same name, so the opponent counter used by
		// ArrangeOpponent is not touched here.
		int val = PlayerPrefs.GetInt ("WCM");
		--val;
		for (int i = 0; i < val; i++) {
			// Marks are only switched on. A mark activated by an earlier call stays active, even
			// if WCM is smaller on a later call.
			TickMarkAll [i].SetActive (true);
		}
	}

	void Start() {
		
	}
	/// <summary>
	/// Returns from either cup panel to the cup selection screen. No PlayerPrefs key changes here,
	/// so WcC, WCM and WCMYT keep their values, and the next WorldCup call reopens the same panel
	/// with the same progress.
	/// </summary>
	public void Back1()
	{
		// Tournmentmain and SelectCup are switched on and SelectTeam and SelectMach off, and then
		// both cup panels are hidden so neither is left active behind the selection screen.
		gameObject.GetComponent<Tournment1Script> ().Tournmentmain.SetActive (true);
		gameObject.GetComponent<Tournment1Script> ().SelectCup.SetActive (true);
		gameObject.GetComponent<Tournment1Script> ().SelectTeam.SetActive (false);
		gameObject.GetComponent<Tournment1Script> ().SelectMach.SetActive (false);
		worldCupMatches.SetActive (false);
		SelectCountryWorldCup.SetActive (false);
	}
	/// <summary>
	/// Turns WCMYT and WCM into MyCount and OpCount, then starts play. Wherever a pair in the table
	/// matches, MyCount is set to WCMYT. OpCount is 19 - WCM while WCM is at most WCMYT, and 18 -
	/// WCM once WCM is larger, so the value 18 - WCMYT is never produced. For WCMYT 5, WCM 1 to 5
	/// give 18 down to 14 and WCM 6 to 18 give 12 down to 0.
	/// </summary>
	public void MatchPlay()
	{
		// WCMYT 0: every WCM from 1 is above WCMYT, so each case gives 18 - WCM. The cases are
		// written as 17 - WCMYT down to 1 - WCMYT, which with WCMYT 0 is 17 down to 1, and WCM 18
		// writes 0 directly. Here the skipped value is 18.
		if (PlayerPrefs.GetInt ("WCMYT") == 0) {
			// A WCM outside 1 to 18 matches no case in a branch, so neither MyCount nor OpCount is
			// written, and both keep the values from the last call that did match.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				// WCM 1 with WCMYT 0 gives 17 - 0 = 17. Every other WCMYT gives 18 for the first
				// match.
				PlayerPrefs.SetInt ("OpCount", 17-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 16-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 15-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 14-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 13-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 12-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 11-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 10-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 9-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 8-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 7-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 6-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 5-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 4-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 3-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 2-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 1-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				// Writes 0 as a literal, which is the same as 18 - 18 under the rule above.
				PlayerPrefs.SetInt ("OpCount", 0);
			}
		} else if (PlayerPrefs.GetInt ("WCMYT") == 1) {
			// WCMYT 1: WCM 1 is the only case not above WCMYT, and 19 - WCMYT gives 18. From WCM 2
			// on, the expressions 17 - WCMYT down to 1 - WCMYT work out to 18 - WCM, that is 16
			// down to 0.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 19-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				// The count drops by two between the first two matches, from 18 at WCM 1 to 16 at
				// WCM 2, so 17 is never written for WCMYT 1.
				PlayerPrefs.SetInt ("OpCount", 17-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 16-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 15-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 14-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 13-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 12-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 11-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 10-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 9-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 8-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 7-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 6-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 5-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 4-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 3-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 2-PlayerPrefs.GetInt ("WCMYT"));
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 1-PlayerPrefs.GetInt ("WCMYT"));
			}
		} else if (PlayerPrefs.GetInt ("WCMYT") == 2) {
			// From WCMYT 2 onward every case writes a literal number rather than an expression
			// over WCMYT. For WCMYT 2, WCM 1 and 2 give 18 and 17, and WCM 3 gives 15, so 16 is
			// skipped and the rest count down to 0 at WCM 18.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 18);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 17);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 15);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 14);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 13);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 12);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 11);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 10);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 9);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 8);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 7);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 6);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 5);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 4);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 3);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 2);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 1);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 0);
			}
		} else if (PlayerPrefs.GetInt ("WCMYT") == 3) {
			// WCMYT 3: WCM 1 to 3 give 18, 17 and 16, and WCM 4 gives 14, so 15 is never written.
			// From there each step of WCM lowers the value by one, down to 0 at WCM 18.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 18);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 17);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 16);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 14);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 13);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 12);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 11);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 10);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 9);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 8);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 7);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 6);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 5);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 4);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 3);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 2);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 1);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 0);
			}
		} else if (PlayerPrefs.GetInt ("WCMYT") == 4) {
			// WCMYT 4: WCM 4 gives 15 and WCM 5 gives 13, so 14 is the value left out. Every
			// earlier WCM follows 19 - WCM and every later one follows 18 - WCM.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 18);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 17);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 16);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 15);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 13);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 12);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 11);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 10);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 9);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 8);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 7);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 6);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 5);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 4);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 3);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 2);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 1);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 0);
			}
		} else if (PlayerPrefs.GetInt ("WCMYT") == 5) {
			// WCMYT 5: WCM 5 gives 14 and WCM 6 gives 12, which drops 13. The run ends at 0 for
			// WCM 18, as it does in each branch except WCMYT 18.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 18);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 17);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 16);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 15);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 14);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 12);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 11);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 10);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 9);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 8);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 7);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 6);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 5);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 4);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 3);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 2);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 1);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 0);
			}
		} else if (PlayerPrefs.GetInt ("WCMYT") == 6) {
			// WCMYT 6: WCM 6 gives 13 and WCM 7 gives 11, so 12 is never written. The value at WCM
			// 1 is 18, and the value at WCM 18 is 0.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 18);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 17);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 16);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 15);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 14);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 13);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 11);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 10);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 9);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 8);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 7);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 6);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 5);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 4);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 3);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 2);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 1);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 0);
			}
		} else if (PlayerPrefs.GetInt ("WCMYT") == 7) {
			// WCMYT 7: WCM 7 gives 12 and WCM 8 gives 10, leaving out 11. With 18 possible WCM
			// values and one number skipped, OpCount covers 18 of the 19 values 0 to 18.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 18);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 17);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 16);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 15);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 14);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 13);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 12);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 10);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 9);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 8);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 7);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 6);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 5);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 4);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 3);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 2);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 1);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 0);
			}
		} else if (PlayerPrefs.GetInt ("WCMYT") == 8) {
			// WCMYT 8: WCM 8 gives 11 and WCM 9 gives 9, so 10 is skipped. For example, WCM 12
			// lands at 18 - 12 = 6.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 18);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 17);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 16);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 15);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 14);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 13);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 12);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 11);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 9);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 8);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 7);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 6);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 5);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 4);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 3);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 2);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 1);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 0);
			}
		} else if (PlayerPrefs.GetInt ("WCMYT") == 9) {
			// WCMYT 9: WCM 9 gives 10 and WCM 10 gives 8, so 9 is skipped. This is the only branch
			// where the left-out value equals WCMYT itself.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 18);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 17);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 16);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 15);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 14);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 13);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 12);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 11);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 10);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 8);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 7);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 6);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 5);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 4);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 3);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 2);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 1);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 0);
			}
		} else if (PlayerPrefs.GetInt ("WCMYT") == 10) {
			// WCMYT 10: WCM 10 gives 9 and WCM 11 gives 7, leaving out 8. For example, WCM 4 still
			// follows 19 - 4 = 15.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 18);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 17);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 16);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 15);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 14);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 13);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 12);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 11);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 10);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 9);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 7);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 6);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 5);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 4);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 3);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 2);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 1);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 0);
			}
		} else if (PlayerPrefs.GetInt ("WCMYT") == 11) {
			// WCMYT 11: WCM 11 gives 8 and WCM 12 gives 6, so 7 is never written. The later cases
			// count 5, 4, 3, 2, 1 and 0.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 18);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 17);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 16);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 15);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 14);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 13);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 12);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 11);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 10);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 9);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 8);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 6);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 5);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 4);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 3);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 2);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 1);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 0);
			}
		} else if (PlayerPrefs.GetInt ("WCMYT") == 12) {
			// WCMYT 12: WCM 12 gives 7 and WCM 13 gives 5, dropping 6. For example, WCM 10 lands
			// at 19 - 10 = 9.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 18);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 17);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 16);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 15);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 14);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 13);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 12);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 11);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 10);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 9);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 8);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 7);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 5);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 4);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 3);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 2);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 1);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 0);
			}
		} else if (PlayerPrefs.GetInt ("WCMYT") == 13) {
			// WCMYT 13: WCM 13 gives 6 and WCM 14 gives 4, so 5 is skipped. Only the five cases
			// from WCM 14 to 18 use 18 - WCM.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 18);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 17);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 16);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 15);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 14);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 13);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 12);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 11);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 10);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 9);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 8);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 7);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 6);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 4);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 3);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 2);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 1);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 0);
			}
		} else if (PlayerPrefs.GetInt ("WCMYT") == 14) {
			// WCMYT 14: WCM 14 gives 5 and WCM 15 gives 3, leaving out 4. The four cases from WCM
			// 15 to 18 give 3, 2, 1 and 0.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 18);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 17);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 16);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 15);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 14);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 13);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 12);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 11);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 10);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 9);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 8);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 7);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 6);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 5);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 3);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 2);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 1);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 0);
			}
		} else if (PlayerPrefs.GetInt ("WCMYT") == 15) {
			// WCMYT 15: WCM 15 gives 4 and WCM 16 gives 2, so 3 is never written. The remaining
			// cases give 2, 1 and 0.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 18);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 17);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 16);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 15);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 14);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 13);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 12);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 11);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 10);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 9);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 8);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 7);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 6);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 5);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 4);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 2);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 1);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 0);
			}
		} else if (PlayerPrefs.GetInt ("WCMYT") == 16) {
			// WCMYT 16: WCM 16 gives 3 and WCM 17 gives 1, dropping 2. WCM 18 then gives 0.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 18);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 17);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 16);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 15);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 14);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 13);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 12);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 11);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 10);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 9);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 8);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 7);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 6);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 5);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 4);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 3);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 1);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 0);
			}
		} else if (PlayerPrefs.GetInt ("WCMYT") == 17) {
			// WCMYT 17: WCM 17 gives 2 and WCM 18 gives 0, so 1 is the value left out, and the
			// drop of two falls on the very last match.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 18);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 17);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 16);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 15);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 14);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 13);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 12);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 11);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 10);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 9);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 8);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 7);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 6);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 5);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 4);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 3);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 2);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 0);
			}
		} else if (PlayerPrefs.GetInt ("WCMYT") == 18) {
			// WCMYT 18: every WCM from 1 to 18 is at most WCMYT, so all cases use 19 - WCM, from
			// 18 down to 1. OpCount 0 is never written here, and a WCMYT above 18 matches no
			// branch at all.
			if (PlayerPrefs.GetInt ("WCM") == 1) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 18);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 2) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 17);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 3) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 16);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 4) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 15);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 5) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 14);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 6) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 13);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 7) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 12);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 8) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 11);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 9) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 10);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 10) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 9);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 11) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 8);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 12) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 7);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 13) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 6);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 14) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 5);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 15) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 4);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 16) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 3);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 17) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 2);
			}
			else if (PlayerPrefs.GetInt ("WCM") == 18) {
				PlayerPrefs.SetInt ("MyCount", PlayerPrefs.GetInt ("WCMYT"));
				PlayerPrefs.SetInt ("OpCount", 1);
			}
		}
		// OverMatch is written as 2 on every call, whether or not a table case matched. Nothing in
		// this class reads it.
		PlayerPrefs.SetInt ("OverMatch", 2);
		// The match list is hidden before play begins. WcC is still 1, so a later WorldCup call
		// returns to this list rather than the picker.
		worldCupMatches.SetActive (false);
		// Play continues through Ok_Btn_Temporery on the Select_team component reached via
		// Tournment1Script.Ref_. It is called only after MyCount, OpCount and OverMatch have been
		// written. WCM is not changed here, so calling MatchPlay again with the same keys writes
		// the same pair.
		gameObject.GetComponent<Tournment1Script> ().Ref_.GetComponent<Select_team> ().Ok_Btn_Temporery ();
	}
}
