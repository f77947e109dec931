/*
 * Runs a tournament menu flow: open the tournament screen, pick a cup, pick one of four sides,
 * then confirm a match. The chosen side is saved in PlayerPrefs as "MySide" (1 to 4) and cup
 * progress is read from "AsiC" (0 to 3). Update polls both keys every frame to hide the lock
 * objects, fill the fourth match slot and keep the private side flags matched to "MySide". Ok
 * reads those flags and the progress value to write "MyCount" and "OpCount", then hands control to
 * Select_team.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class Tournment1Script : MonoBehaviour {
	/// <summary>
	/// The country selectors index entries 0 to 7, so this array needs at least eight elements.
	/// Entry k for k in 0 to 3 is shown for every choice except the k-th country, and entries 4 to
	/// 7 are shown only for their own country.
	/// </summary>
	public GameObject[] ActDullCountries;
	/// <summary>
	/// The first three Mygob/OppGob pairs get their flags from the Set...Match methods. The fourth
	/// pair is only filled by Update once "AsiC" reaches 3.
	/// </summary>
	public GameObject Mygob1;
	public GameObject Mygob2;
	public GameObject Mygob3;
	public GameObject Mygob4;
	public GameObject OppGob1;
	public GameObject OppGob2;
	public GameObject OppGob3;
	public GameObject OppGob4;
	public GameObject Ref_;
	
	public GameObject Tournmentmain, SelectCup,SelectTeam,SelectMach;
	public GameObject ContinueButton;
	public GameObject WorldseriesLock,Lock1,lock2,lock3;
	public GameObject ScriptUIRef;

	/// <summary>
	/// After any selector, or after Update sees a valid "MySide", exactly one of these is true. Ok
	/// tests them in the order IND, BAN, SL, PAk, and writes no counts if none is set.
	/// </summary>
	bool IND,BAN,SL,PAk;

	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// Hides every entry and then shows four of them. For India that is 1, 2 and 3 (the other three
	/// countries) plus 4 (its own entry). It then saves MySide 1, sets the flags and reveals
	/// Continue.
	/// </summary>
	public void India(){
		for(int i=0;i<ActDullCountries.Length;i++){
			ActDullCountries[i].SetActive(false);
		}
		ActDullCountries[1].SetActive(true);
		ActDullCountries[2].SetActive(true);
		ActDullCountries[3].SetActive(true);
		ActDullCountries[4].SetActive(true);
		SetIndMatch();
		IND=true;
		BAN=SL=PAk=false;
		ContinueButton.SetActive(true);
		
	}
	/// <summary>
	/// Same pattern as India, with Bangladesh's own entry 5 and MySide 2.
	/// </summary>
	public void Bangla(){
		for(int i=0;i<ActDullCountries.Length;i++){
			ActDullCountries[i].SetActive(false);
		}
		ActDullCountries[0].SetActive(true);
		ActDullCountries[2].SetActive(true);
		ActDullCountries[3].SetActive(true);
		ActDullCountries[5].SetActive(true);
		SetBanMatch();
		BAN=true;
		IND=SL=PAk=false;
		ContinueButton.SetActive(true);
		
	}	
	/// <summary>
	/// Same pattern as India, with Sri Lanka's own entry 6 and MySide 3.
	/// </summary>
	public void SriLanka(){
		for(int i=0;i<ActDullCountries.Length;i++){
			ActDullCountries[i].SetActive(false);
		}
		ActDullCountries[0].SetActive(true);
		ActDullCountries[1].SetActive(true);
		ActDullCountries[3].SetActive(true);
		ActDullCountries[6].SetActive(true);
		SetSriMatch();
		SL=true;
		BAN=IND=PAk=false;
		ContinueButton.SetActive(true);
		
	}	
	/// <summary>
	/// Same pattern as India, with Pakistan's own entry 7 and MySide 4.
	/// </summary>
	public void Pakistan(){
		for(int i=0;i<ActDullCountries.Length;i++){
			ActDullCountries[i].SetActive(false);
		}
		ActDullCountries[0].SetActive(true);
		ActDullCountries[1].SetActive(true);
		ActDullCountries[2].SetActive(true);
		ActDullCountries[7].SetActive(true);
		SetPakMatch();
		PAk=true;
		BAN=SL=IND=false;
		ContinueButton.SetActive(true);
		
	}
	
	/// <summary>
	/// The four Set...Match methods map MySide values 1 to 4 to India, Bangladesh, Sri Lanka and
	/// Pakistan. Each fills the three player slots with one flag and the three opponent slots with
	/// the other countries' flags. SetFlag and Update depend on this mapping.
	/// </summary>
	void SetIndMatch(){
		Mygob1.GetComponent<UISprite>().spriteName="india";
		Mygob2.GetComponent<UISprite>().spriteName="india";
		Mygob3.GetComponent<UISprite>().spriteName="india";	
		OppGob1.GetComponent<UISprite>().spriteName="bangladesh";
		OppGob2.GetComponent<UISprite>().spriteName="Pakistan";
		OppGob3.GetComponent<UISprite>().spriteName="Srilanka";	
		PlayerPrefs.SetInt("MySide",1);	
	}
	void SetBanMatch(){
		Mygob1.GetComponent<UISprite>().spriteName="bangladesh";
		Mygob2.GetComponent<UISprite>().spriteName="bangladesh";
		Mygob3.GetComponent<UISprite>().spriteName="bangladesh";			
		OppGob1.GetComponent<UISprite>().spriteName="india";
		OppGob2.GetComponent<UISprite>().spriteName="Pakistan";
		OppGob3.GetComponent<UISprite>().spriteName="Srilanka";	
		PlayerPrefs.SetInt("MySide",2);	
	}	
	void SetSriMatch(){
		Mygob1.GetComponent<UISprite>().spriteName="Srilanka";
		Mygob2.GetComponent<UISprite>().spriteName="Srilanka";
		Mygob3.GetComponent<UISprite>().spriteName="Srilanka";			
		OppGob1.GetComponent<UISprite>().spriteName="india";
		OppGob2.GetComponent<UISprite>().spriteName="Pakistan";
		OppGob3.GetComponent<UISprite>().spriteName="bangladesh";	
		PlayerPrefs.SetInt("MySide",3);	
	}	
	void SetPakMatch(){
		Mygob1.GetComponent<UISprite>().spriteName="Pakistan";
		Mygob2.GetComponent<UISprite>().spriteName="Pakistan";
		Mygob3.GetComponent<UISprite>().spriteName="Pakistan";			
		OppGob1.GetComponent<UISprite>().spriteName="india";
		OppGob2.GetComponent<UISprite>().spriteName="Srilanka";
		OppGob3.GetComponent<UISprite>().spriteName="bangladesh";	
		PlayerPrefs.SetInt("MySide",4);	
	}	
	

	
	/// <summary>
	/// Acts only if "TCup1" is 1. In that case it writes WorldS 0 and CCL 2, then either opens team
	/// selection (when "AsiC" is 0) or rebuilds the flags from the saved side and jumps straight to
	/// match selection. If "TCup1" is not 1, it opens the Button_Scripts pop-up instead.
	/// </summary>
	public void AsiaCup(){
			if(PlayerPrefs.GetInt("TCup1")==1){
				PlayerPrefs.SetInt("WorldS",0);
				PlayerPrefs.SetInt("CCL",2);				
				if(PlayerPrefs.GetInt("AsiC")==0){
					SelectCup.SetActive(false);
					SelectTeam.SetActive(true);
					// Shows all three locks again, because Update only ever hides them and never
					// reactivates them.
					Lock1.SetActive(true);
					lock2.SetActive(true);
					lock3.SetActive(true);
					//disable invisible
					Mygob4.GetComponent<UISprite>().enabled=false;
					OppGob4.GetComponent<UISprite>().enabled=false;
				}
				else
				{
					// Only changes sprites if MySide is already 1 to 4. Any other value leaves the
					// previous flags in place.
					SetFlag();//set prefs flag
					SelectTeamContinue();//skip select team menu
				}
			}
			else
			{
				Tournmentmain.SetActive(false);
				
				// Of the amount variants, only PopUp10000 is shown. The others are hidden so that
				// an earlier pop-up state does not carry over.
				ScriptUIRef.GetComponent<Button_Scripts>().PopUpUI.SetActive(true);
				ScriptUIRef.GetComponent<Button_Scripts>().TenPopUp.SetActive(false);
				ScriptUIRef.GetComponent<Button_Scripts>().TwentyPopUp.SetActive(false);
				ScriptUIRef.GetComponent<Button_Scripts>().ThirtyPopUp.SetActive(false);
				ScriptUIRef.GetComponent<Button_Scripts>().FiftyPopUp.SetActive(false);
				ScriptUIRef.GetComponent<Button_Scripts>().PopUp10000.SetActive(true);
				ScriptUIRef.GetComponent<Button_Scripts>().PopUp15000.SetActive(false);
				ScriptUIRef.GetComponent<Button_Scripts>().PopUp20000.SetActive(false);
				
				//ENABLE YES & NO
				ScriptUIRef.GetComponent<Button_Scripts>().yes.SetActive(true);
				ScriptUIRef.GetComponent<Button_Scripts>().No.SetActive(true);
				ScriptUIRef.GetComponent<Button_Scripts>().DonthaveEnoughCoinsUI.SetActive(false);				
				ScriptUIRef.GetComponent<Button_Scripts>().FromAnother=true;
			}
			// Runs on both branches, so even a locked cup clears the saved match keys.
			TestResetValues();
	 
	}

	/// <summary>
	/// Zeroes a fixed list of match-state keys, including "TestCrick". It writes through
	/// PlayerPrefs and does not call Save.
	/// </summary>
	void TestResetValues(){
		PlayerPrefs.SetInt("Inningss",0);
		PlayerPrefs.SetInt("BreakTime",0);
		PlayerPrefs.SetInt("FromOut",0);
		PlayerPrefs.SetInt("Next",0);
		PlayerPrefs.SetInt("DayOvers",0);
		PlayerPrefs.SetInt("RemainBalls",0);
		PlayerPrefs.SetInt("RemainOvers",0);		
		PlayerPrefs.SetInt("TFIOW3",0);	
		PlayerPrefs.SetInt("TFIOR3",0);	
		PlayerPrefs.SetInt("To4",0);
		PlayerPrefs.SetInt("TFIPW3",0);	
		PlayerPrefs.SetInt("TFIPR3",0);	
		PlayerPrefs.SetInt("TP4",0);
		PlayerPrefs.SetInt("PlayerTest",0);
		PlayerPrefs.SetInt("TFIOW2",0);	
		PlayerPrefs.SetInt("TFIOR2",0);	
		PlayerPrefs.SetInt("To3",0);
		PlayerPrefs.SetInt("OpntTest",0);
		PlayerPrefs.SetInt("TFIPW2",0);	
		PlayerPrefs.SetInt("TFIPR2",0);	
		PlayerPrefs.SetInt("TP3",0);
		PlayerPrefs.SetInt("TFIOW1",0);	
		PlayerPrefs.SetInt("TFIOR1",0);	
		PlayerPrefs.SetInt("To2",0);
		PlayerPrefs.SetInt("TFIPW1",0);	
		PlayerPrefs.SetInt("TFIPR1",0);	
		PlayerPrefs.SetInt("TP2",0);
		PlayerPrefs.SetInt("TFIOW",0);	
		PlayerPrefs.SetInt("TFIOR",0);	
		PlayerPrefs.SetInt("To1",0);
		PlayerPrefs.SetInt("TFIPW",0);	
		PlayerPrefs.SetInt("TFIPR",0);	
		PlayerPrefs.SetInt("TP1",0);	
		PlayerPrefs.SetInt("Innings",0);	
		PlayerPrefs.SetInt("TarScore",0);			
		PlayerPrefs.SetInt("DayTest",0);//DAY
		PlayerPrefs.SetInt("DayContinueReset",0);	
		PlayerPrefs.SetInt("TestCrick",0);
		PlayerPrefs.SetInt("PlayerStarted",0);
		PlayerPrefs.SetInt("DayT",0);
	}
	// Update is called once per frame
	void Update () {
		// Progress unlocks cumulatively. AsiC 1 hides Lock1, 2 hides Lock1 and lock2, and 3 hides
		// all three locks and also fills the fourth slot.
		if(PlayerPrefs.GetInt("AsiC")==1){
			Lock1.SetActive(false);
			
						
		}else if(PlayerPrefs.GetInt("AsiC")==2){
			Lock1.SetActive(false);
			lock2.SetActive(false);	

					
		}else if(PlayerPrefs.GetInt("AsiC")==3){
			Lock1.SetActive(false);
			lock2.SetActive(false);	
			lock3.SetActive(false);	
			
			// Fourth-slot pairings: side 1 shows india vs Pakistan, 2 shows bangladesh vs india, 3
			// shows Srilanka vs Pakistan and 4 shows Pakistan vs india. Any other MySide leaves
			// the slot as it was.
			if(PlayerPrefs.GetInt("MySide")==1)
			{
				Mygob4.GetComponent<UISprite>().enabled=true;
				OppGob4.GetComponent<UISprite>().enabled=true;
				Mygob4.GetComponent<UISprite>().spriteName="india";
				OppGob4.GetComponent<UISprite>().spriteName="Pakistan";	
			}
			else if(PlayerPrefs.GetInt("MySide")==2)
			{
				Mygob4.GetComponent<UISprite>().enabled=true;
				OppGob4.GetComponent<UISprite>().enabled=true;
				Mygob4.GetComponent<UISprite>().spriteName="bangladesh";
				OppGob4.GetComponent<UISprite>().spriteName="india";	
			}
			else if(PlayerPrefs.GetInt("MySide")==3)
			{
				Mygob4.GetComponent<UISprite>().enabled=true;
				OppGob4.GetComponent<UISprite>().enabled=true;
				Mygob4.GetComponent<UISprite>().spriteName="Srilanka";
				OppGob4.GetComponent<UISprite>().spriteName="Pakistan";	
			}
			else if(PlayerPrefs.GetInt("MySide")==4)
			{
				Mygob4.GetComponent<UISprite>().enabled=true;
				OppGob4.GetComponent<UISprite>().enabled=true;
				Mygob4.GetComponent<UISprite>().spriteName="Pakistan";
				OppGob4.GetComponent<UISprite>().spriteName="india";	
			}
		}
		
		// Re-deriving the flags every frame means that when AsiaCup skips team selection, Ok still
		// sees the saved side. A MySide outside 1 to 4 leaves the flags unchanged.
		if(PlayerPrefs.GetInt("MySide")==1)//Prefs Country
		{
			IND=true;
			BAN=SL=PAk=false;
		}else if(PlayerPrefs.GetInt("MySide")==2)
		{
			BAN=true;
			IND=SL=PAk=false;
		}else if(PlayerPrefs.GetInt("MySide")==3)
		{
			SL=true;
			BAN=IND=PAk=false;
		}else if(PlayerPrefs.GetInt("MySide")==4)
		{
			PAk=true;
			BAN=SL=IND=false;
		}
		
	}
	void SetFlag(){//Flag From Prefs
		
		if(PlayerPrefs.GetInt("MySide")==1)//IND
		{
			SetIndMatch();
		}else if(PlayerPrefs.GetInt("MySide")==2)
		{
			SetBanMatch();
		}else if(PlayerPrefs.GetInt("MySide")==3)
		{
			SetSriMatch();
		}else if(PlayerPrefs.GetInt("MySide")==4)
		{
			SetPakMatch();
		}		
	}
	
	/// <summary>
	/// Needs a MainmenuScript on the same GameObject so it can hide the video and the main menu
	/// before showing the cup panel.
	/// </summary>
	public void Tournment(){
		
		gameObject.GetComponent<MainmenuScript>().video.SetActive(false);
		gameObject.GetComponent<MainmenuScript>().mainmenu.SetActive(false);				
		Tournmentmain.SetActive(true);
		
		SelectCup.SetActive(true);
		
		PlayerPrefs.SetInt("TestCrick",0);
		
	}
	
	
	/// <summary>
	/// Reached either from the Continue button or from AsiaCup when progress is already past 0.
	/// </summary>
	public void SelectTeamContinue(){
		SelectCup.SetActive(false);
		SelectTeam.SetActive(false);
		SelectMach.SetActive(true);
	}

	/// <summary>
	/// MyCount depends only on the side (IND 7, BAN 2, SL 15, PAk 12), while OpCount also depends
	/// on "AsiC". For example, SL at AsiC 2 gives MyCount 15 and OpCount 16. An AsiC outside 0 to 3
	/// writes neither key.
	/// </summary>
	public void Ok(){
		
		if(PlayerPrefs.GetInt("AsiC")==0)
		{
			if(IND){
				PlayerPrefs.SetInt("MyCount",7);
				PlayerPrefs.SetInt("OpCount",16);
			}
			else if(BAN){
				PlayerPrefs.SetInt("MyCount",2);
				PlayerPrefs.SetInt("OpCount",11);
			}
			else if(SL){
				PlayerPrefs.SetInt("MyCount",15);
				PlayerPrefs.SetInt("OpCount",11);
			}
			else if(PAk){
				PlayerPrefs.SetInt("MyCount",12);
				PlayerPrefs.SetInt("OpCount",11);
			}
			
		}else if(PlayerPrefs.GetInt("AsiC")==1)
		{
			if(IND){
				PlayerPrefs.SetInt("MyCount",7);
				PlayerPrefs.SetInt("OpCount",6);
			}
			else if(BAN){
				PlayerPrefs.SetInt("MyCount",2);
				PlayerPrefs.SetInt("OpCount",6);
			}
			else if(SL){
				PlayerPrefs.SetInt("MyCount",15);
				PlayerPrefs.SetInt("OpCount",6);
			}
			else if(PAk){
				PlayerPrefs.SetInt("MyCount",12);
				PlayerPrefs.SetInt("OpCount",3);
			}
			
		}
		else if(PlayerPrefs.GetInt("AsiC")==2)
		{
			if(IND){
				PlayerPrefs.SetInt("MyCount",7);
				PlayerPrefs.SetInt("OpCount",3);
			}
			else if(BAN){
				PlayerPrefs.SetInt("MyCount",2);
				PlayerPrefs.SetInt("OpCount",3);
			}
			else if(SL){
				PlayerPrefs.SetInt("MyCount",15);
				PlayerPrefs.SetInt("OpCount",16);
			}
			else if(PAk){
				PlayerPrefs.SetInt("MyCount",12);
				PlayerPrefs.SetInt("OpCount",16);
			}
			
		}
		else if(PlayerPrefs.GetInt("AsiC")==3)
		{ 
			if(IND){
				PlayerPrefs.SetInt("MyCount",7);
				PlayerPrefs.SetInt("OpCount",6);
			}
			else if(BAN){
				PlayerPrefs.SetInt("MyCount",2);
				PlayerPrefs.SetInt("OpCount",11);
			}
			else if(SL){
				PlayerPrefs.SetInt("MyCount",15);
				PlayerPrefs.SetInt("OpCount",6);
			}
			else if(PAk){
				PlayerPrefs.SetInt("MyCount",12);
				PlayerPrefs.SetInt("OpCount",11);
			}
		}
		
		// Written on every path, including when no counts were set. The tournament panel is hidden
		// before Select_team on Ref_ takes over.
		PlayerPrefs.SetInt("OverMatch",2);
		Tournmentmain.SetActive(false);
		Ref_.GetComponent<Select_team>().Ok_Btn_Temporery();
	}
	
	
	
	/// <summary>
	/// Leaves the cup screen for the main menu. It assumes team and match panels are already hidden
	/// at this point.
	/// </summary>
	public void Back1(){
		Tournmentmain.SetActive(false);
		SelectCup.SetActive(false);
		gameObject.GetComponent<MainmenuScript>().video.SetActive(true);
		gameObject.GetComponent<MainmenuScript>().mainmenu.SetActive(true);		
	}
	
	/// <summary>
	/// Goes from team selection back to cup selection. The side flags, MySide and the Continue
	/// button stay as they were.
	/// </summary>
	public void Back2(){
		SelectCup.SetActive(true);
		SelectTeam.SetActive(false);
	}
	/// <summary>
	/// Hides all four tournament panels at once, since it can be called from the match screen, and
	/// restores the main menu.
	/// </summary>
	public void Back3(){
		
		Tournmentmain.SetActive(false);
		SelectCup.SetActive(false);
		SelectTeam.SetActive(false);
		SelectMach.SetActive(false);
		gameObject.GetComponent<MainmenuScript>().video.SetActive(true);
		gameObject.GetComponent<MainmenuScript>().mainmenu.SetActive(true);			
	}	
	
}
