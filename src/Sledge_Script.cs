/*
 * Shows one of a rotating set of sledging scenes when the sledge button is pressed, after hiding
 * the live match objects. Sledge_Fun branches on whether the AI is batting. When the user bats, it
 * records which batsman was visible, hides the bowlers, camera, keeper and HUD, then shows the
 * next player sledge chosen by the "PSledge" counter. When the AI bats, it hides the player bowler
 * and AI batsmen and shows the next opponent sledge chosen by the "Sledge" counter. Both counters
 * live in PlayerPrefs, so the rotation carries over between sessions.
 */
using UnityEngine;
using UnityEngine.UI;

public class Sledge_Script : MonoBehaviour {
	public GameObject Sledge1, Sledge2, Sledge3, sledge4, PSledge1, PSledge2, PSledge3,Sledge5,PSledge4,PSledge5;

	public GameObject MainBatsman, Mainbatsman_left;
	public GameObject Ai_Batsman_Main, Playerbowler;
	public GameObject Ai_bowling;
	public GameObject Ui_Root_Bowling_;
	/// <summary>
	/// Snapshot of which user batsman was visible before Sledge_Fun hid them; written only in the
	/// user-batting branch.
	/// </summary>
	public bool BatsmanMain_Active,Batsman_Left_Main_Active;
	public bool Sledge_Button_pressed;
	public bool UserClickMe;
	/// <summary>
	/// Set in Awake through resetonawake, so it points at whichever instance awoke last.
	/// </summary>
	public static Sledge_Script Sledge_script_Reference;
	//Opponent Sledging,Sledge1,Sledge2,Sledge3

	void Awake() {
		resetonawake ();
	}

	public void Sledge_Fun()
	{
		
		if (!GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script> ().Is_AiBatting) {
			
			UserClickMe = true;
			// This must be read before the SetActive(false) calls below, otherwise both flags
			// would always come out false.
			if(MainBatsman.activeSelf == true){
				BatsmanMain_Active = true;
			}else{
				BatsmanMain_Active = false;
			}
			if (Mainbatsman_left.activeSelf == true) {
				Batsman_Left_Main_Active = true;
			} else {
				Batsman_Left_Main_Active = false;
			}
			Ai_bowling.SetActive (false);
			MainBatsman.SetActive (false);

			Mainbatsman_left.SetActive (false);
			GameObject.FindGameObjectWithTag ("BFall").gameObject.SetActive (false);

			// Flags the ball-fall script on the next AI bowling object so it knows a sledge is
			// running; Update re-asserts this while a player sledge is visible.
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().Ai_Bowling_Next.GetComponent<Ai_Ball_Fall_set> ().Sledge_On =true;
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().AILefthandBowler.transform.parent.gameObject.SetActive (false);
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().AIRightHandBowlerJoint.SetActive (false);
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().AIRightHandBowlerMesh.SetActive (false);
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().AILefthandBowler.SetActive (false);


			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().AISpinLeftBowler.SetActive (false);
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().AISpinRightBowler.SetActive (false);

			// Puts every AI bowler animator back to the "NBowl" state while they are hidden.
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().AIRightHandBowlerJoint.transform.parent.GetComponent<Animator> ().Play ("NBowl");
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().AILefthandBowler.GetComponent<Animator> ().Play ("NBowl");
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().AISpinLeftBowler.GetComponent<Animator> ().Play ("NBowl");
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().AISpinRightBowler.GetComponent<Animator> ().Play ("NBowl");

			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().Main_Camera.SetActive (false);
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().Ai_Bowling_Next.GetComponent<Ai_Ball_Fall_set> ().Batsman_2.SetActive (false);

			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().Keeper.SetActive (false);
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().Ai_Bowling_Next.SetActive (false);
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().Ring_ball.SetActive (false);
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().PauseButton.SetActive (false);
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script> ().Loft_button.SetActive (false);
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().Batting_bar.SetActive (false);
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().Main_Camera.GetComponent<smooth_RotateCam> ().once = false;
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().Main_Camera.GetComponent<smooth_RotateCam> ().enabled = false;

			GameObject.FindGameObjectWithTag ("ads").GetComponent<AndroidAdMobBannerInterstitial> ().ShowBanner ();

			// The counter steps 0→1→2→3→4→0, with one scene per value. For example, the first
			// press stores 1 and shows PSledge1, and the fifth press shows PSledge5 and stores 0.
			// A stored value outside 0–4 matches no branch, so no sledge appears, yet the button
			// below still hides itself.
			if (PlayerPrefs.GetInt ("PSledge") == 0) {
				PlayerPrefs.SetInt ("PSledge", 1);
				PSledge1.SetActive (true);
				// Each of the first three player sledges enables a different management component;
				// PSledge4 and PSledge5 enable none here.
				PSledge1.GetComponent<ManageThisSledge> ().enabled = true;

			} else if (PlayerPrefs.GetInt ("PSledge") == 1) {
				PSledge2.SetActive (true);
				PlayerPrefs.SetInt ("PSledge", 2);
				PSledge2.GetComponent<SledgeManageThis> ().enabled = true;
			} else if (PlayerPrefs.GetInt ("PSledge") == 2) {
				PSledge3.SetActive (true);
				PSledge3.GetComponent<SledgeManage3Script> ().enabled = true;
				PlayerPrefs.SetInt ("PSledge", 3);
			} else if (PlayerPrefs.GetInt ("PSledge") == 3) {
				PSledge4.SetActive (true);
				PlayerPrefs.SetInt ("PSledge", 4);
			} else if (PlayerPrefs.GetInt ("PSledge") == 4) {
				PSledge5.SetActive (true);
			
			

				PlayerPrefs.SetInt ("PSledge", 0);
		}
			UserClickMe = true;
			this.gameObject.SetActive (false);
		}
		else if(GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script> ().Is_AiBatting)
		{
			// AI-batting path: it hides the bowling-side objects rather than the batting-side ones
			// used above.
			Playerbowler.SetActive (false);
			Ai_Batsman_Main.SetActive (false);
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().Ai_Batsman_Left.SetActive (false);
			GameObject.FindGameObjectWithTag ("BFall").gameObject.SetActive (false);
			Ui_Root_Bowling_.SetActive (false);
			GameObject.FindGameObjectWithTag ("ads").GetComponent<AndroidAdMobBannerInterstitial> ().ShowBanner ();
			Sledge_Button_pressed = true;
			// This rotation is separate from "PSledge" and also runs 0–4 then wraps to 0. Only
			// Sledge1 gets its FieldofviewScript enabled as well.
			if (PlayerPrefs.GetInt ("Sledge") == 0) {
				Sledge1.GetComponent<FieldofviewScript> ().enabled = true;
				Sledge1.SetActive (true);
				PlayerPrefs.SetInt ("Sledge", 1);
			} else if (PlayerPrefs.GetInt ("Sledge") == 1) {
				Sledge2.SetActive (true);
				PlayerPrefs.SetInt ("Sledge", 2);
			} else if (PlayerPrefs.GetInt ("Sledge") == 2) {
				Sledge3.SetActive (true);
				PlayerPrefs.SetInt ("Sledge", 3);
			} else if (PlayerPrefs.GetInt ("Sledge") == 3) {
				sledge4.SetActive (true);
				PlayerPrefs.SetInt ("Sledge", 4);
			} else if (PlayerPrefs.GetInt ("Sledge") == 4) {
				Sledge5.SetActive (true);
				PlayerPrefs.SetInt ("Sledge", 0);
			}
			// Deactivating this object also stops its own Update from running.
			this.gameObject.SetActive (false);
		}
	}

	// Update is called once per frame



	void Update () {
		// Because Update only runs while this object is active, this hides the button on the first
		// frame any of the ten sledge objects is showing.
		if (Sledge1.activeSelf || Sledge2.activeSelf || Sledge3.activeSelf || sledge4.activeSelf || PSledge1.activeSelf || PSledge2.activeSelf || PSledge3.activeSelf ||Sledge5.activeSelf|| PSledge4.activeSelf ||PSledge5.activeSelf) {
			this.gameObject.SetActive (false);
		}
		// This check still runs in the same frame after the deactivation above. It reapplies the
		// ball-fall flag and turns off the rotating camera while a player sledge is visible.
		if (PSledge1.activeSelf || PSledge2.activeSelf || PSledge3.activeSelf ||PSledge4.activeSelf || PSledge5.activeSelf) {
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().Ai_Bowling_Next.GetComponent<Ai_Ball_Fall_set> ().Sledge_On =true;
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().Main_Camera.GetComponent<smooth_RotateCam> ().once = false;
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().Main_Camera.GetComponent<smooth_RotateCam> ().enabled = false;
		}
	}


	/// <summary>
	/// Registers this instance as the static reference; called from Awake.
	/// </summary>
	public void resetonawake() {
		Sledge_script_Reference = this;
	}
	/// <summary>
	/// Shows the banner, then calls Connect_To_Game on the TimerScript found on the "Stat" object.
	/// </summary>
	public void Watch_Video_Temp_AddShowPlayer(){
		GameObject.FindGameObjectWithTag ("ads").GetComponent<AndroidAdMobBannerInterstitial> ().ShowBanner ();
		GameObject.FindGameObjectWithTag ("Stat").GetComponent<TimerScript> ().Connect_To_Game ();
	}

	/// <summary>
	/// Same as the player variant, except that it uses TimerScriptOpnt on the "Stat" object.
	/// </summary>
	public void Watch_Video_Temp_AddShowOpponent(){
		GameObject.FindGameObjectWithTag ("ads").GetComponent<AndroidAdMobBannerInterstitial> ().ShowBanner ();
		GameObject.FindGameObjectWithTag ("Stat").GetComponent<TimerScriptOpnt> ().Connect_To_Game ();
	}

}
