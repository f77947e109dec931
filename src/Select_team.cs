/*
 * Handles one selectable entry on a selection screen and the switch from that screen to a coin
 * toss, with PlayerPrefs as the state that links the steps. Each physics step, a ray cast backward
 * from this object decides which entry of several parallel highlight arrays is shown, using the
 * index f. When the ray hits an object named ACP, f is stored under MyCount, flags are set on the
 * opponent's Oppenent_TeamSelection, and get_respeted is cleared on the Select_team of each object
 * in Ref_OtherCoun.Other_Coun. OK_Button later reads MyCount and OpCount back and checks whether
 * the matching highlight objects are active, printing the index or a warning. Ok_Btn_Temporery
 * swaps the selection UI for the toss UI and shows a banner. Ok_Tem_Own writes OpWon from the
 * Batting and Bowling flags before handing off to TossScript and SwitchToGame.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Expects a Ref_OtherCoun component on the same GameObject, because FixedUpdate reads its
/// Selection_Donr_BG and Other_Coun arrays through GetComponent on each hit.
/// </summary>
public class Select_team : MonoBehaviour {
	
	/// <summary>
	/// Used as the index into Selected_Bg, selected_Country_name and
	/// Ref_OtherCoun.Selection_Donr_BG, and as the value stored under MyCount. It must be a valid
	/// index into all three arrays, and the ACP branches in FixedUpdate act only for values 0
	/// through 18.
	/// </summary>
	public int f;

	/// <summary>
	/// Chooses what an ACP hit does. When false, the hit stores f as MyCount and sets Mediun on the
	/// opponent. When true, it hides the name labels and Selected_Bg[f] and shows
	/// Selection_Donr_BG[f] instead. Every ACP hit clears this flag on each Select_team listed in
	/// Other_Coun.
	/// </summary>
	public bool get_respeted;
	
	/// <summary>
	/// Filled by Physics.Raycast in FixedUpdate and read only inside the branch where the cast
	/// succeeded, so its point and transform belong to the latest hit.
	/// </summary>
	private RaycastHit hitinfo;
	
	/// <summary>
	/// Must carry an Oppenent_TeamSelection component; FixedUpdate sets its Mediun and
	/// Make_Select_Other fields when the ray hits ACP.
	/// </summary>
	public GameObject Opponent;
	
	public GameObject[] Sprite_This;
	
	/// <summary>
	/// Highlight objects indexed by f. FixedUpdate hides all of them on each hit and then re-shows
	/// entry f. OK_Button reads activeSelf at the index stored in MyCount, which can differ from f.
	/// </summary>
	public GameObject[] Selected_Bg;
	
	/// <summary>
	/// Label objects parallel to Selected_Bg. After a hit only entry f is left active, unless the
	/// get_respeted path hides them all again in the same step.
	/// </summary>
	public GameObject[] selected_Country_name;

	public bool make_For_Selection;

	/// <summary>
	/// Set to true by every ACP hit in FixedUpdate and never cleared in this class.
	/// </summary>
	public bool On_Field;
		
	//--------------------------------
	
	public GameObject[] Opponent_Active_Sprite;

	/// <summary>
	/// The objects from here down are switched by Ok_Btn_Temporery and Ok_Tem_Own. TossCoin1,
	/// TossCoinCamera and UI_Root_Toss are enabled; OPTACP, ACP, Ui_Root2d and Script_ui are
	/// disabled. TossSceneCoin1 and SwitchToGameRef must carry TossScript and SwitchToGame
	/// components.
	/// </summary>
	public GameObject TossCoin1;
	
	public GameObject TossCoinCamera;
	
	public GameObject OPTACP;	
	
	/// <summary>
	/// Disabled by Ok_Btn_Temporery. The ray test in FixedUpdate compares the hit object's name
	/// with "ACP" instead of using this reference, so renaming the scene object stops selection
	/// even while this field still points at it.
	/// </summary>
	public GameObject ACP;

	public GameObject Script_ui;
	
	public GameObject Ui_Root2d;
	
	public GameObject UI_Root_Toss;
	
	public GameObject TossSceneCoin1;
	
	public GameObject SwitchToGameRef;
	//--------------------------------
	
	public bool Batting;
	
	/// <summary>
	/// Read together with Batting in Ok_Tem_Own. Batting takes precedence when both are true, and
	/// when both are false OpWon is left as it was.
	/// </summary>
	public bool Bowling;
	
	
	/// <summary>
	/// Logs WarningOne when OK_Button finds that the Selected_Bg entry at the stored MyCount is not
	/// active; it changes no state.
	/// </summary>
	private void warning(){
		
		print ("WarningOne");
		
	}
	
	
	
	/// <summary>
	/// Counterpart for the opponent check: logs WarningTwo when Opponent_Active_Sprite at OpCount
	/// is not active, and changes no state.
	/// </summary>
	private void warning1(){
		
		print ("WarningTwo");
		
	}

	
	
	/// <summary>
	/// Checks both stored choices without changing anything. It reads MyCount and then OpCount from
	/// PlayerPrefs, and for values 0 through 18 looks up the same index in Selected_Bg or
	/// Opponent_Active_Sprite. It prints the index when that object is active and a warning
	/// otherwise. Every branch runs the same test, so each chain amounts to a range check; values
	/// below 0 or above 18 skip the test with no output. Example: MyCount 4 with Selected_Bg[4]
	/// hidden prints WarningOne.
	/// </summary>
	public void OK_Button () {

		// GetInt returns 0 for a missing key, so before any choice has been stored this branch
		// runs and tests Selected_Bg[0].
		if(PlayerPrefs.GetInt("MyCount") == 0){
			
			
			// Indexes with the stored count rather than with f, so this instance's Selected_Bg
			// needs an entry at every stored count it may be asked about, up to index 18.
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				

				// Prints the count itself, such as 0, as confirmation; nothing is returned or
				// stored.
				print (PlayerPrefs.GetInt("MyCount"));
			
			}
			else{
				
				warning();
			}
			
			
			
		}
		else if(PlayerPrefs.GetInt("MyCount") == 1){
			
			
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				

				print (PlayerPrefs.GetInt("MyCount"));
			
			}else{
				
				warning();
			}
			
			
			
		}else if(PlayerPrefs.GetInt("MyCount") == 2){
			
			
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				

				print (PlayerPrefs.GetInt("MyCount"));
			
			}else{
				
				warning();
			}
			
			
			
		}else if(PlayerPrefs.GetInt("MyCount") == 3){
			
			
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				

				print (PlayerPrefs.GetInt("MyCount"));
			
			}else{
				
				warning();
			}
			
			
			
		}else if(PlayerPrefs.GetInt("MyCount") == 4){
			
			
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				

				print (PlayerPrefs.GetInt("MyCount"));
			
			}else{
				
				warning();
			}
			
			
			
		}else if(PlayerPrefs.GetInt("MyCount") == 5){
			
			
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				

				print (PlayerPrefs.GetInt("MyCount"));
			
			}else{
				
				warning();
			}
			
			
			
		}else if(PlayerPrefs.GetInt("MyCount") == 6){
			
			
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				

				print (PlayerPrefs.GetInt("MyCount"));
			
			}else{
				
				warning();
			}
			
			
			
		}else if(PlayerPrefs.GetInt("MyCount") == 7){
			
			
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				

				print (PlayerPrefs.GetInt("MyCount"));
			
			}else{
				
				warning();
			}
			
			
			
		}else if(PlayerPrefs.GetInt("MyCount") == 8){
			
			
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				

				print (PlayerPrefs.GetInt("MyCount"));
			
			}else{
				
				warning();
			}
			
			
			
		}else if(PlayerPrefs.GetInt("MyCount") == 9){
			
			
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				

				print (PlayerPrefs.GetInt("MyCount"));
			
			}else{
				
				warning();
			}
			
			
			
		}else if(PlayerPrefs.GetInt("MyCount") == 10){
			
			
			// Same test as the branches above; only the compared constant changes, and the chain
			// ends at 18.
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				

				print (PlayerPrefs.GetInt("MyCount"));
			
			}else{
				
				warning();
			}
			
			
			
		}else if(PlayerPrefs.GetInt("MyCount") == 11){
			
			
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				

				print (PlayerPrefs.GetInt("MyCount"));
			
			}else{
				
				warning();
			}
			
			
			
		}else if(PlayerPrefs.GetInt("MyCount") == 12){
			
			
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				

				print (PlayerPrefs.GetInt("MyCount"));
			
			}else{
				
				warning();
			}
			
			
			
		}else if(PlayerPrefs.GetInt("MyCount") == 13){
			
			
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				

				print (PlayerPrefs.GetInt("MyCount"));
			
			}else{
				
				warning();
			}
			
			
			
		}else if(PlayerPrefs.GetInt("MyCount") == 14){
			
			
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				

				print (PlayerPrefs.GetInt("MyCount"));
			
			}else{
				
				warning();
			}
			
			
			
		}else if(PlayerPrefs.GetInt("MyCount") == 15){
			
			
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				

				print (PlayerPrefs.GetInt("MyCount"));
			
			}else{
				
				warning();
			}
			
			
			
		}else if(PlayerPrefs.GetInt("MyCount") == 16){
			
			
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("MyCount"));
			
			}else{
				
				warning();
			}
			
			
			
		}else if(PlayerPrefs.GetInt("MyCount") == 17){
			
			
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				

				print (PlayerPrefs.GetInt("MyCount"));
			
			}else{
				
				warning();
			}
			
			
			
		}else if(PlayerPrefs.GetInt("MyCount") == 18){
			
			
			// Last value handled: a stored MyCount of 19 or more falls through this chain with no
			// output at all.
			if(Selected_Bg[PlayerPrefs.GetInt("MyCount")].activeSelf == true){
				

				print (PlayerPrefs.GetInt("MyCount"));

			}else{
				
				warning();
			}
			
			
		}
		
		
		//OPT Selection!!	
		
		if(PlayerPrefs.GetInt("OpCount") == 0){
			
			
			
			// The opponent check runs after the player check whatever the player check found.
			// Example: OpCount 3 with Opponent_Active_Sprite[3] active prints 3. Nothing in this
			// class writes OpCount.
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
				
				warning1();
				
			}
		}
		else if(PlayerPrefs.GetInt("OpCount") == 1){
			
			
			
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
		
				warning1();
				
			}
		}
		else if(PlayerPrefs.GetInt("OpCount") == 2){
			
			
			
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
				
				warning1();
				
			}
		}
		else if(PlayerPrefs.GetInt("OpCount") == 3){
			
			
			
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
				
				warning1();
				
			}
		}
		else if(PlayerPrefs.GetInt("OpCount") == 4){
			
			
			
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
				
				warning1();
				
			}
		}
		else if(PlayerPrefs.GetInt("OpCount") == 5){
			
			
			
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
				
				warning1();
				
			}
		}
		else if(PlayerPrefs.GetInt("OpCount") == 6){
			
			
			
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
				
				warning1();
				
			}
		}
		else if(PlayerPrefs.GetInt("OpCount") == 7){
			
			
			
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
				
				warning1();
				
			}
		}
		else if(PlayerPrefs.GetInt("OpCount") == 8){
			
			
			
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
				
				warning1();
				
			}
		}
		else if(PlayerPrefs.GetInt("OpCount") == 9){
			
			
			
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
				
				warning1();
				
			}
		}
		else if(PlayerPrefs.GetInt("OpCount") == 10){
			
			
			
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
				
				warning1();
				
			}
		}
		else if(PlayerPrefs.GetInt("OpCount") == 11){
			
			
			
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
				
				warning1();
				
			}
		}
		else if(PlayerPrefs.GetInt("OpCount") == 12){
			
			
			
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
				
				warning1();
				
			}
		}
		else if(PlayerPrefs.GetInt("OpCount") == 13){
			
			
			
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
				
				warning1();
				
			}
		}
		else if(PlayerPrefs.GetInt("OpCount") == 14){
			
			
			
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
				
				warning1();
				
			}
		}
		else if(PlayerPrefs.GetInt("OpCount") == 15){
			
			
			
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
				
				warning1();
				
			}
		}
		else if(PlayerPrefs.GetInt("OpCount") == 16){
			
			
			
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
				
				warning1();
				
			}
		}
		else if(PlayerPrefs.GetInt("OpCount") == 17){
			
			
			
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
				
				warning1();
				
			}
		}
		else if(PlayerPrefs.GetInt("OpCount") == 18){
			
			
			
			// Last opponent value handled; as with MyCount, any other value produces no output.
			if(Opponent_Active_Sprite[PlayerPrefs.GetInt("OpCount")].activeSelf == true){
				
				print (PlayerPrefs.GetInt("OpCount"));
				
			}else{
				
				warning1();
				
			}
		}

		
		
	}
	/// <summary>
	/// Switches from the selection screen to the toss. It enables the toss coin, its camera and the
	/// toss UI root, disables both selection panels, the 2D UI root and Script_ui, and then shows
	/// the banner. All of the SetActive calls happen before the banner lookup, so they take effect
	/// even if that lookup fails.
	/// </summary>
	public void Ok_Btn_Temporery(){
		
				TossCoin1.SetActive(true);
				
				TossCoinCamera.SetActive(true);
				
				OPTACP.SetActive(false);
				
				ACP.SetActive(false);
				
				Ui_Root2d.SetActive(false);
				
				UI_Root_Toss.SetActive(true);
				
				Script_ui.SetActive(false);

                // Expects an active object tagged Add that carries an AndroidAdMobBanner
                // component. FindGameObjectWithTag returns null when none exists, and the chained
                // GetComponent call then throws, leaving the TestCrick step below unrun.
                UnityEngine.GameObject.FindGameObjectWithTag("Add").GetComponent<AndroidAdMobBanner>().ShowBanner();

				// When TestCrick is 1, OverMatch and DayOvers are both fixed at 10 here;
				// Ok_Tem_Own sets only OverMatch.
				if (PlayerPrefs.GetInt("TestCrick") == 1)
				{
					PlayerPrefs.SetInt("OverMatch", 10);

                    PlayerPrefs.SetInt("DayOvers", 10);
					
				}

	}
	
	/// <summary>
	/// Records the toss outcome and starts the handover. It caps OverMatch at 10 when TestCrick is
	/// 1, writes OpWon from Batting or Bowling, and then calls TailwinBowl on the toss coin's
	/// TossScript and Suicide on SwitchToGame. OpWon is written before those two calls, so anything
	/// they read from PlayerPrefs sees the new value.
	/// </summary>
	public void Ok_Tem_Own(){
		
		if(PlayerPrefs.GetInt("TestCrick") == 1){
			
			PlayerPrefs.SetInt("OverMatch", 10);
			
		}
		
		// Batting is tested first, so OpWon becomes 1 when both flags are true. With neither flag
		// set, the key keeps its earlier value, or reads 0 if it was never stored.
		if(Batting){
			
			PlayerPrefs.SetInt("OpWon",1);

			
		}else if(Bowling){
			
			PlayerPrefs.SetInt("OpWon",0);

			
		}
		
		// Requires TossSceneCoin1 to carry TossScript and SwitchToGameRef to carry SwitchToGame;
		// the two calls run in this order.
		TossSceneCoin1.GetComponent<TossScript>().TailwinBowl();
		
		SwitchToGameRef.GetComponent<SwitchToGame>().Suicide();
		
	}
	
	/// <summary>
	/// Runs every physics step. A ray is cast from this object's position along its local backward
	/// axis for up to 100 units. On any hit, every highlight, done-background and name label is
	/// hidden, and entry f is shown again enlarged to 1.25. The choice takes effect only when the
	/// hit object is named ACP, through one branch per value of f from 0 to 18, all doing the same
	/// work. With no hit, nothing changes that step.
	/// </summary>
	private void FixedUpdate(){
		
			// TransformDirection turns local forward into world space. Negating it below sends the
			// ray out of the back of the object, so this object's rotation decides what it points
			// at.
			Vector3 forw = transform.TransformDirection (Vector3.forward);
		
			// Physics.Raycast returns true only when a collider lies within 100 units along the
			// ray; everything below depends on that hit.
			if (Physics.Raycast (transform.position, -forw, out hitinfo, 100)) {

		// Editor aid only: draws the segment from this object to the hit point in the Scene view.
		Debug.DrawLine (transform.position, hitinfo.point, Color.black);
		
		// Hides every highlight first, so that from this instance's arrays at most entry f stays
		// visible. Any hiding of Selected_Bg[f] done elsewhere lasts only until the next step that
		// hits something.
		for (int e = 0; e < Selected_Bg.Length; e++) {
		
			Selected_Bg[e].SetActive(false);
			
		}
		
		// Ref_OtherCoun is fetched through GetComponent on every pass. Its Selection_Donr_BG array
		// is also indexed by f further down, so it needs an entry at f.
		for (int e = 0; e < this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG.Length; e++) {
		
			this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[e].SetActive(false);
			
		}
		
		for (int b = 0; b < selected_Country_name.Length; b++) {
		
			selected_Country_name[b].SetActive(false);
			
		}
		
		
		// The scale is set to 1.25 on each hit and never set back by this class, so once entry f
		// has been enlarged it stays enlarged.
		Selected_Bg [f].transform.localScale = new Vector3(1.25f,1.25f,1.25f);
		
		// Shows only the label for f. With get_respeted true and an ACP hit, it is hidden again a
		// few lines below in the same step.
		selected_Country_name[f].SetActive(true);
		
		Selected_Bg [f].SetActive(true);						
		
		// The name comparison is exact and case sensitive; a hit on any other object ends after
		// the highlight refresh above. Example: f 2, ray hits ACP, get_respeted false gives
		// Selected_Bg[2] shown at 1.25, MyCount 2, and Mediun true on the opponent.
		if (hitinfo.transform.name == "ACP" && f == 0) {
		
			// First-choice path: stores the choice. Because this runs on every physics step while
			// the ray stays on ACP, MyCount and Mediun are rewritten each step with the same
			// values.
			if(get_respeted == false){
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
			
			PlayerPrefs.SetInt("MyCount", f);
			
			}else if(get_respeted == true){
			
			// Already-chosen path: hides all labels and the highlight just re-shown above, and
			// shows the done background for f instead, leaving MyCount untouched.
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				// Selection_Donr_BG[f] is hidden again by the loop at the top on the next step
				// that hits anything, so it is re-shown only while this path keeps running.
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			// Runs on both paths, after the get_respeted choice has been made.
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
			On_Field = true;
			
			// Clears get_respeted on every Select_team listed in Other_Coun; each element must
			// carry a Select_team component. If Other_Coun includes this object, the next step
			// that hits ACP takes the first-choice path again.
			for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
			
				this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
		
			}

		} else if (hitinfo.transform.name == "ACP" && f == 1) {
		
				if(get_respeted == false){
			
				Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
				
				PlayerPrefs.SetInt("MyCount", f);
				
				}else if(get_respeted == true){
			
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
				On_Field = true;
				
				for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
				
					this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
			
				}

		} else if (hitinfo.transform.name == "ACP" && f == 2) {
		
				if(get_respeted == false){
			
				Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
				
				PlayerPrefs.SetInt("MyCount", f);
				
				}else if(get_respeted == true){
			
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
				On_Field = true;
				
				for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
				
					this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
			
				}

		} else if (hitinfo.transform.name == "ACP" && f == 3) {
		
			if(get_respeted == false){
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
			
			PlayerPrefs.SetInt("MyCount", f);
			
			}else if(get_respeted == true){
			
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
				On_Field = true;
				
				for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
				
					this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
			
				}

		} else if (hitinfo.transform.name == "ACP" && f == 4) {
		
			if(get_respeted == false){
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
			
			PlayerPrefs.SetInt("MyCount", f);
			
			}else if(get_respeted == true){
			
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
				On_Field = true;
				
				for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
				
					this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
			
				}

		} else if (hitinfo.transform.name == "ACP" && f == 5) {
		
			if(get_respeted == false){
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
			
			PlayerPrefs.SetInt("MyCount", f);
			
			}else if(get_respeted == true){
			
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
				On_Field = true;
				
				for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
				
					this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
			
				}

		} else if (hitinfo.transform.name == "ACP" && f == 6) {
		
			if(get_respeted == false){
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
			
			PlayerPrefs.SetInt("MyCount", f);
			
			}else if(get_respeted == true){
			
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
				On_Field = true;
				
				for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
				
					this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
			
				}

		} else if (hitinfo.transform.name == "ACP" && f == 7) {
		
			if(get_respeted == false){
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
			
			PlayerPrefs.SetInt("MyCount", f);
			
			}else if(get_respeted == true){
			
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			
			// Sets On_Field before Make_Select_Other, the reverse of the other branches; nothing
			// later in this method reads either value.
			On_Field = true;
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
				for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
				
					this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
			
				}

		} else if (hitinfo.transform.name == "ACP" && f == 8) {
		
			if(get_respeted == false){
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
			
			PlayerPrefs.SetInt("MyCount", f);
			
			}else if(get_respeted == true){
			
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
				On_Field = true;
				
				for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
				
					this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
			
				}

		} else if (hitinfo.transform.name == "ACP" && f == 9) {
		
			if(get_respeted == false){
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
			
			PlayerPrefs.SetInt("MyCount", f);
			
			}else if(get_respeted == true){
			
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
				On_Field = true;
				
				for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
				
					this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
			
				}

		} else if (hitinfo.transform.name == "ACP" && f == 10) {
		
			if(get_respeted == false){
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
			
			PlayerPrefs.SetInt("MyCount", f);
			
			}else if(get_respeted == true){
			
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
				On_Field = true;
				
				for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
				
					this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
			
				}

		} else if (hitinfo.transform.name == "ACP" && f == 11) {
		
			if(get_respeted == false){
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
			
			PlayerPrefs.SetInt("MyCount", f);
			
			}else if(get_respeted == true){
			
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
				On_Field = true;
				
				for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
				
					this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
			
				}

		} else if (hitinfo.transform.name == "ACP" && f == 12) {
		
			if(get_respeted == false){
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
			
			PlayerPrefs.SetInt("MyCount", f);
			
			}else if(get_respeted == true){
			
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
				On_Field = true;
				
				for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
				
					this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
			
				}

		} else if (hitinfo.transform.name == "ACP" && f == 13) {
		
			if(get_respeted == false){
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
			
			PlayerPrefs.SetInt("MyCount", f);
			
			}else if(get_respeted == true){
			
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
				On_Field = true;
				
				for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
				
					this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
			
				}

		} else if (hitinfo.transform.name == "ACP" && f == 14) {
		
			if(get_respeted == false){
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
			
			PlayerPrefs.SetInt("MyCount", f);
			
			}else if(get_respeted == true){
			
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
				On_Field = true;
				
				for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
				
					this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
			
				}

		} else if (hitinfo.transform.name == "ACP" && f == 15) {
		
			if(get_respeted == false){
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
			
			PlayerPrefs.SetInt("MyCount", f);
			
			}else if(get_respeted == true){
			
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
				On_Field = true;
				
				for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
				
					this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
			
				}

		} else if (hitinfo.transform.name == "ACP" && f == 16) {
		
			if(get_respeted == false){
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
			
			PlayerPrefs.SetInt("MyCount", f);
			
			}else if(get_respeted == true){
			
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
				On_Field = true;
				
				for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
				
					this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
			
				}

		} else if (hitinfo.transform.name == "ACP" && f == 17) {
		
			if(get_respeted == false){
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
			
			PlayerPrefs.SetInt("MyCount", f);
			
			}else if(get_respeted == true){
			
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
				On_Field = true;
				
				for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
				
					this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
			
				}

		} else if (hitinfo.transform.name == "ACP" && f == 18) {
		
			// Last value of f handled: for f above 18, an ACP hit still refreshes the highlights
			// but stores nothing and sets no flags.
			if(get_respeted == false){
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Mediun = true;
			
			PlayerPrefs.SetInt("MyCount", f);
			
			}else if(get_respeted == true){
			
			for (int b = 0; b < selected_Country_name.Length; b++) {
		
				selected_Country_name[b].SetActive(false);
			
			}
			
				Selected_Bg [f].SetActive(false);
				
				this.GetComponent<Ref_OtherCoun>().Selection_Donr_BG[f].SetActive(true);
			
			}
			
			Opponent.GetComponent<Oppenent_TeamSelection>().Make_Select_Other = true;
				
				On_Field = true;
				
				for(int y = 0; y < this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun.Length; y++){
				
					this.gameObject.GetComponent<Ref_OtherCoun>().Other_Coun[y].GetComponent<Select_team>().get_respeted = false;
			
				}

		}
	}

	}

	}
