/*
 * Moves its object across the Y/Z plane for about 0.7 seconds each time the component is enabled,
 * then either activates the next ball or, when an over is complete, drives what happens between
 * overs and at the end of an innings, day or match. FixedUpdate schedules Suicide once through
 * Invoke and shifts the transform on every physics step. Suicide disables the component, which
 * stops the movement, and it clears once so that the next enable starts a new run. At the end of
 * an over it branches on whether the computer is batting and on the balls left in Bowl_anim, and
 * it reads and writes PlayerPrefs keys that act as shared match state: mode, day, innings, scores
 * and the break counter. Set_InningsChat fills the innings-break scoreboard from reference labels
 * and the stored totals.
 */
using UnityEngine;

public class Move_InZy : MonoBehaviour {

	/// <summary>
	/// Displacement along Z (and Y on the next field) for each physics step, before FixedUpdate
	/// multiplies it by 3; for example 0.01 moves 0.03 units a step, which is 1.5 units a second at
	/// a 0.02 s fixed step.
	/// </summary>
	public float z_dirextion_Value;
	public float y_dirextion_Value;
	/// <summary>
	/// When true, Suicide activates Next_Ball before disabling this component; when false it only
	/// disables it.
	/// </summary>
	public bool  next;
	/// <summary>
	/// Marks the over as complete: while it is set, FixedUpdate writes Disp_ON_Pitch = 1 on every
	/// step, and Suicide runs its between-overs and end-of-innings logic only when it is true.
	/// </summary>
	public bool Over_Cmp;
   /// <summary>
   /// Guards the single Invoke for each enable; FixedUpdate sets it and Suicide clears it, so
   /// re-enabling the component starts a fresh 0.7 s run.
   /// </summary>
   public bool once;
	//.........UI_Score....
	public GameObject Next_Ball;
	public GameObject wagonwheel_CameraFirst;
	/// <summary>
	/// Its Bowl_anim Balls_ count decides between an AI-batting over change (above zero) and
	/// end-of-innings handling (zero or below).
	/// </summary>
	public GameObject PlayerBowling_BallRef;
	/// <summary>
	/// Runs needed to win, computed in Set_InningsChat as the innings total plus one.
	/// </summary>
	int scoretemp;
	
	/// <summary>
	/// Innings-break scoreboard labels; Set_InningsChat writes each one through its UILabel
	/// component.
	/// </summary>
	public GameObject ScoreText;
	public GameObject Wickets;
	public GameObject overs;
	public GameObject  CountryName;
	public GameObject  NeedRunText;
	public GameObject  RunRateText;
	public GameObject StrikerName;
	public GameObject NonStrikerName;
	public GameObject StrikerBall;
	public GameObject StrikerRuns;
	public GameObject NonStrikerBall;
	public GameObject NonStrikerRuns;
	public GameObject BowlerName;
	public GameObject countryFlag;

	/// <summary>
	/// Source labels whose text Set_InningsChat copies into the matching break-screen labels above.
	/// </summary>
	public GameObject StrikerName_Ref;
	public GameObject NonStrikerName_Ref;
	public GameObject StrikerBall_Ref;
	public GameObject StrikerRuns_Ref;
	public GameObject NonStrikerBall_Ref;
	public GameObject NonStrikerRuns_Ref;
	public GameObject BowlerName_Ref;

	public GameObject overs_ref;
	/// <summary>
	/// Prefix of the required-runs message, followed by " need &lt;target&gt; runs to win the
	/// match".
	/// </summary>
	public string Opponent_CountryName;
	/// <summary>
	/// The target divided by the match's over count; it is used only to build the run-rate text.
	/// </summary>
	float ReqRunRate;
	
	//Break_Time
	public GameObject BattingWon_Model;
	public GameObject Batting_wonCam;

	public GameObject FieldWon_Model;
	public GameObject FieldWon_Cam;  
	

   

   void Start () {

   }

   void FixedUpdate () 
   {


      // Scheduling only on the first step after enable leaves exactly one pending Suicide; without
      // the flag, every physics step would queue another call.
      if (!once)
         {
            Invoke("Suicide", 0.7f);
            once = true;
         }

      // The step size does not use Time.deltaTime, so speed depends on the fixed timestep; the
      // motion ends when Suicide disables the component and FixedUpdate is no longer called.
      gameObject.transform.position += new Vector3(0,y_dirextion_Value, z_dirextion_Value) * 3f;
      
		if(Over_Cmp) {	
			PlayerPrefs.SetInt ("Disp_ON_Pitch",1);
		}		
	}  
	/// <summary>
	/// Runs 0.7 s after the run starts. Disabling the component first stops further movement, while
	/// the rest of this method still completes in the same call.
	/// </summary>
	public void Suicide() {
      once = false;
      if(next) {
         Next_Ball.SetActive(true);
         enabled = false;
      }

      else {
         enabled = false;
      }
      

      // Everything in this block runs only at the end of an over; otherwise the else below just
      // disables the component.
      if(Over_Cmp) {
        
         //for wagonwheel
         if (!GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script> ().Is_AiBatting) {
              // Player batting: shows the banner from the "ads" object and switches to the
              // wagon-wheel camera. The AI branch that follows tests the same flag, so exactly one
              // of the two runs.
              print("Going_To_Reset");
            PlayerPrefs.SetInt ("Disp_ON_Pitch",1);
            GameObject.FindGameObjectWithTag ("ads").GetComponent<AndroidAdMobBannerInterstitial>().ShowBanner();
            wagonwheel_CameraFirst.SetActive (true);
         }

         // For ai BowL Anim
         else if (GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script> ().Is_AiBatting == true) {

            // Balls left means the innings continues after an AI-batting over change, either
            // straight away or after a break screen.
            if (PlayerBowling_BallRef.GetComponent<Bowl_anim> ().Balls_ > 0) {

               // Ai_Trajectory is set before either the normal reset or the break screen.
               GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().Ai_Trajectory = true;
			   
				//Code for setting Break Time Add.

				if(PlayerPrefs.GetInt("TestCrick")==1) {
					PlayerPrefs.SetInt("BreakTime", PlayerPrefs.GetInt("BreakTime")+1);
				}

				// A break screen appears only when the counter is exactly 2, 5 or 7. For example,
				// 4 incremented to 5 shows a break, while 6 goes straight to Ai_battingReset. The
				// else-if below tests the exact complement, so one of the two branches always
				// runs.
				if(!(PlayerPrefs.GetInt("BreakTime") == 2  || PlayerPrefs.GetInt("BreakTime") == 5 || PlayerPrefs.GetInt("BreakTime") == 7)) {
				print("BreakCheck");

				//Call ai BowL Function  
				GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().Ai_battingReset ();
				}

				// Check's if it is Oppnent Break , and put Oppnent Break Add, 

				else if (PlayerPrefs.GetInt("BreakTime") == 2  || PlayerPrefs.GetInt("BreakTime") == 5 || PlayerPrefs.GetInt("BreakTime") == 7) {
					print("BreakCheck");
	  				 // Fills the opponent break panel: wickets from Total_wickets, runs from the
	  				 // Totalscore pref, and bowler, batsmen and overs copied from their reference
	  				 // labels.
	  				 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().BreakDispUIMainOpnt.SetActive(true);
					  GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().BreaktimedispWicketsOpnt.GetComponent<UILabel>().text = 
					 	GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Total_wickets.ToString();
					 
					GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().BreaktimedispRunsTotalOpnt.GetComponent<UILabel>().text = 
													PlayerPrefs.GetInt("Totalscore").ToString();

					GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().CurrentBowlerOpnt.GetComponent<UILabel>().text = 
												GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().CurrentBowlerRefOpnt.GetComponent<UILabel>().text;
					GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().CurrentBatsman1nameOpnt.GetComponent<UILabel>().text = 
												GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().CurrentBatsman1nameRefOpnt.GetComponent<UILabel>().text;
					GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().CurrentBatsman2nameOpnt.GetComponent<UILabel>().text = 
												GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().CurrentBatsman2nameRefOpnt.GetComponent<UILabel>().text;
					GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().CurrentBatsman1RunsOpnt.GetComponent<UILabel>().text = 
												GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().CurrentBatsman1RunsRefOpnt.GetComponent<UILabel>().text;
					GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().CurrentBatsman2RunsOpnt.GetComponent<UILabel>().text = 
												GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().CurrentBatsman2RunsRefOpnt.GetComponent<UILabel>().text;

					GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().CurrentBatsman1ballsOpnt.GetComponent<UILabel>().text = 
												GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().CurrentBatsman1ballsRefOpnt.GetComponent<UILabel>().text;
					GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().CurrentBatsman2ballsOpnt.GetComponent<UILabel>().text = 
												GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().CurrentBatsman2ballsRefOpnt.GetComponent<UILabel>().text;

					GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().breakDispOversOpnt.GetComponent<UILabel>().text = 
												GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().breakDispOversRefOpnt.GetComponent<UILabel>().text;


					// Hides the opponent score views and the trajectory camera, shows the first
					// ui_score object, then starts the break timer on the "Stat" object and turns
					// off the four umpire cameras.
					GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All>().opponent__score.SetActive(false);
					GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All>().oppnent_scoreboard.SetActive(false);
					GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All>().ui_score[0].SetActive(true);
				    GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All>().Tragectory_Cam.SetActive(false);

					GameObject.FindGameObjectWithTag ("Stat").GetComponent<TimerScriptOpnt>().enabled = true;
					GameObject.FindGameObjectWithTag ("Stat").GetComponent<TimerScriptOpnt>().SetTime();
					GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Umpire_Camera1.SetActive(false);
					GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Umpire_Camera2.SetActive(false);
					GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Umpire_Camera3.SetActive(false);
					GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Umpire_Camera4.SetActive(false);

				}
                           print("Re_Arranged");

            } else if (PlayerBowling_BallRef.GetComponent<Bowl_anim> ().Balls_ == 0 || PlayerBowling_BallRef.GetComponent<Bowl_anim> ().Balls_ <=0) {

			  // Limited-overs mode shows the chase summary only when the first innings has not yet
			  // been marked done; otherwise nothing happens here.
			  if(PlayerPrefs.GetInt("TestCrick")==0)
			  {
				if (!GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().FirstInningsDone) {
					Set_InningsChat();
				}

			  } else if(PlayerPrefs.GetInt("TestCrick")==1 && PlayerPrefs.GetInt("DayTest")!=4) {
				print("playNextDay");
				 PlayerPrefs.SetInt("TestSet",1);
				// PlayerStarted chooses between the opponent-first and player-first flag methods.
				// Each higher Innings value also calls the methods for the earlier innings, so
				// Innings 3 sets the first and second flags before storing the third score. A
				// PlayerStarted other than 0 or 1 skips straight to the DayTest increment.
				if(PlayerPrefs.GetInt("PlayerStarted")==0) {

				  if(PlayerPrefs.GetInt("Innings")==1) {
					  GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Set_Flag_for_OponentIngsSetFirst();
				  }

				  else if(PlayerPrefs.GetInt("Innings")==2) {
					 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Set_Flag_for_OponentIngsSetFirst();
					 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().set_Flag_For_Player_InningsSecond();
				  }
				  else if(PlayerPrefs.GetInt("Innings")==3) {
					 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Set_Flag_for_OponentIngsSetFirst();
					 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().set_Flag_For_Player_InningsSecond();
					 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().storeThirdScoreOppent();
				  }

				  else if(PlayerPrefs.GetInt("Innings")==4) {
					 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Set_Flag_for_OponentIngsSetFirst();
					 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().set_Flag_For_Player_InningsSecond();
					 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().storeThirdScoreOppent();
					 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().StoreForthScorePlayer();
				  }

				  PlayerPrefs.SetInt("FromOut",2);
				  GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Ball0_SetFlag ();

				} else if(PlayerPrefs.GetInt("PlayerStarted")==1) {

				  if(PlayerPrefs.GetInt("Innings")==1) {
					  GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().set_Flag_For_Player_InningsFirst();
				  }

				  else if(PlayerPrefs.GetInt("Innings")==2) {
					 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().set_Flag_For_Player_InningsFirst();
					 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Set_Flag_for_OponentIngsSetSecond();
				  }

				  else if(PlayerPrefs.GetInt("Innings")==3) {
					 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().set_Flag_For_Player_InningsFirst();
					 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Set_Flag_for_OponentIngsSetSecond();
					 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().StoreThirdScorePlayer();
				     
				  }

				  else if(PlayerPrefs.GetInt("Innings")==4) {
					 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().set_Flag_For_Player_InningsFirst();
					 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Set_Flag_for_OponentIngsSetSecond();
					 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().StoreThirdScorePlayer();
					 GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().storeForthScoreOppent();
				  }
				  PlayerPrefs.SetInt("FromOut",2);
				  GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Ball0_SetFlag ();
				}

				  
				  // DayTest grows by one for each day that ends; once it reaches 4, the branch
				  // below decides the match instead of starting another day.
				  PlayerPrefs.SetInt("DayTest",PlayerPrefs.GetInt("DayTest")+1);
				  PlayerPrefs.SetInt("DayContinueReset",2);

			  } else if(PlayerPrefs.GetInt("DayTest")==4) {
				if(PlayerPrefs.GetInt("Innings")==0 || PlayerPrefs.GetInt("Innings")==1) {
				   print("DrawMatch");
				   PlayerPrefs.SetInt("TestWon",3);
				   Application.LoadLevel("WinScene");
				}

				else if(PlayerPrefs.GetInt("Innings")==2 && GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Is_AiBatting) {
					// Adds the stored TFIOR to the current Totalscore and compares the sum with
					// TFIPR1. For example, 150 + 80 = 230 against 240 gives a player win, and a
					// tie also goes to the player.
					int os = PlayerPrefs.GetInt("TFIOR")+PlayerPrefs.GetInt("Totalscore");
					if( os <= PlayerPrefs.GetInt("TFIPR1")) {
						 print("Player won Match");
						 PlayerPrefs.SetInt("TestWon",1);
				         Application.LoadLevel("WinScene");
					} else {
						print("Opponent won Match");
						 PlayerPrefs.SetInt("TestWon",2);
				         Application.LoadLevel("WinScene");
					}
				}

				else if(PlayerPrefs.GetInt("Innings") == 2 && !GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Is_AiBatting) {
					// The mirror case with the player batting: TFIPR plus
					// Ai_Ball_Fall_set.Total_Score_ is compared with TFIOR1, and a tie goes to the
					// opponent.
					int ot = PlayerPrefs.GetInt("TFIPR")+Ai_Ball_Fall_set.Total_Score_;
					if(ot <= PlayerPrefs.GetInt("TFIOR1")) {
						print("Opponent won Match");
						 PlayerPrefs.SetInt("TestWon",2);
				         Application.LoadLevel("WinScene");
					} else {
						print("Player won Match");
						PlayerPrefs.SetInt("TestWon",1);
				        Application.LoadLevel("WinScene");
					}
				}

				else if(PlayerPrefs.GetInt("Innings")==3 && GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Is_AiBatting) {
					// Third innings: the batting side wins once its total reaches TarScore; for
					// example, TarScore 200 with a Totalscore of 200 gives the opponent the win.
					if(PlayerPrefs.GetInt("TarScore") <= PlayerPrefs.GetInt("Totalscore")) {
						print("Opponent Won Match");
						 PlayerPrefs.SetInt("TestWon",2);
				         Application.LoadLevel("WinScene");
					}
					else {
						print("Player Won Match");
						PlayerPrefs.SetInt("TestWon",1);
				        Application.LoadLevel("WinScene");
					}
				}
				
				else if(PlayerPrefs.GetInt("Innings")==3 && !GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script>().Is_AiBatting) {
					// With the player batting, Ai_Ball_Fall_set.Total_Score_ is compared instead,
					// and reaching TarScore gives the player the win.
					if(PlayerPrefs.GetInt("TarScore") <= Ai_Ball_Fall_set.Total_Score_) {
						print("player Won Match");
						 PlayerPrefs.SetInt("TestWon",1);
				         Application.LoadLevel("WinScene");
					}
					else {
						print("Opponent Won Match");
						PlayerPrefs.SetInt("TestWon",2);
				        Application.LoadLevel("WinScene");
					}
				}
			  }
		 }

      }   
      
      // Runs at the end of every over-complete path, including those that request WinScene.
      GameObject.FindGameObjectWithTag ("Add").GetComponent<AndroidAdMobBanner> ().HideBanner ();

  }
  else {
     enabled = false;
  }

}
  /// <summary>
  /// Fills the innings-break panel for the side that just batted, then switches the visible objects
  /// to that panel; the batting side comes from the static umpireAnim_refrence.
  /// </summary>
  public void Set_InningsChat() {
   
		// The innings' side: the computer's "Totalscore" and wickets, or the player's.
		bool aiBatted = UnpireAnim_script.umpireAnim_refrence.Is_AiBatting;
		int total = aiBatted ? PlayerPrefs.GetInt ("Totalscore") : Ai_Ball_Fall_set.Total_Score_;
		ScoreText.GetComponent<UILabel> ().text = total.ToString ();
		// The target is one more than the total; for example, 149 gives 150.
		scoretemp=total + 1;	
		  Wickets.GetComponent<UILabel> ().text =(aiBatted ? UnpireAnim_script.umpireAnim_refrence.Total_wickets : PlayerPrefs.GetInt ("BTWickets")).ToString ();
		overs.GetComponent<UILabel> ().text =overs_ref.GetComponent<UILabel> ().text;
		
		
		// Float division by OverMatch: 150 over 20 gives 7.5. An OverMatch of 0 gives infinity
		// rather than throwing, because the division is done in float.
		ReqRunRate = ((float)scoretemp / PlayerPrefs.GetInt ("OverMatch"));
		NeedRunText.GetComponent<UILabel> ().text =Opponent_CountryName+" need "+scoretemp+" "+"runs to win the match";
		RunRateText.GetComponent<UILabel> ().text = "Require run rate "+ReqRunRate+" "+"runs per over.";

		//Batting_Oppnent..
		StrikerName.GetComponent<UILabel> ().text =StrikerName_Ref.GetComponent<UILabel> ().text;
		NonStrikerName.GetComponent<UILabel> ().text =NonStrikerName_Ref.GetComponent<UILabel> ().text;
		StrikerBall.GetComponent<UILabel> ().text =StrikerBall_Ref.GetComponent<UILabel> ().text;
		// "*" is appended to both batsmen's runs.
		StrikerRuns.GetComponent<UILabel> ().text =StrikerRuns_Ref.GetComponent<UILabel> ().text+"*";
		NonStrikerBall.GetComponent<UILabel> ().text =NonStrikerBall_Ref.GetComponent<UILabel> ().text;
		NonStrikerRuns.GetComponent<UILabel> ().text =NonStrikerRuns_Ref.GetComponent<UILabel> ().text+"*";
		BowlerName.GetComponent<UILabel> ().text =BowlerName_Ref.GetComponent<UILabel> ().text;

		 // Turns every object in allStufThuss off, then turns only entries 0 and 25 back on; the
		 // array needs at least 26 entries, or the second activation throws.
		 for(int i=0;i<gameObject.GetComponent<Gameobjectsall>().allStufThuss.Length;i++) {
				  gameObject.GetComponent<Gameobjectsall>().allStufThuss[i].SetActive(false);
			  }
			  gameObject.GetComponent<Gameobjectsall>().allStufThuss[0].SetActive(true);
			  gameObject.GetComponent<Gameobjectsall>().allStufThuss[25].SetActive(true);
			  // SecIng is set to 1 only after the panel has been filled and shown.
			  PlayerPrefs.SetInt("SecIng",1);
  
  }
}
