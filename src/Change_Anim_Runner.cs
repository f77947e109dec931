/*
 * Moves a batsman runner through one run. When its Animator enters "Run", the code schedules a
 * switch to "Stop" at 2.9 seconds and a run booking at 3.65 seconds.
 * UnpireAnim_script.Is_AiBatting on the "Reset" object picks the booking: One_RunCmp for the
 * player's side, latched by Call_Once, or Ai_Bat1Runcmp for the computer's side, latched by Once
 * and skipped when "AIROut" is set. Striker swaps and the persisted totals are written only by a
 * runner tagged "Bt1".
 */
using UnityEngine;

public class Change_Anim_Runner : MonoBehaviour {
	public bool Call_Once;
	public bool Once;
	/// <summary>
	/// Set in resetonawake to the component found by the name "WaypointMover". One_RunCmp disables
	/// it, so the runner object needs one.
	/// </summary>
	MonoBehaviour Access_Script;
	public GameObject Run_Button;
	public GameObject Ai_bowling;
	public GameObject RunCamerabatsman;
	/// <summary>
	/// This field is static, so every runner instance adds to the same count. One_RunCmp derives
	/// the score as Runs / 2.
	/// </summary>
	public static int Runs;
	public bool Cam_OnanyWay;


	void Awake()
	{
		
		resetonawake();
	}


	void Update () {
		if (GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script> ().Is_AiBatting == false) {
			if (GetComponent<Animator> ().GetCurrentAnimatorStateInfo (0).IsName ("Run") && Call_Once == false) {
				Call_Once = true;
				Invoke ("Change_anim", 2.9f);
				Invoke ("One_RunCmp", 3.65f);
			}
		} else if (GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script> ().Is_AiBatting == true) {
			if (GetComponent<Animator> ().GetCurrentAnimatorStateInfo (0).IsName ("Run") && Once == false) {
				Once = true;
				Invoke ("Change_anim", 2.9f);
				if (PlayerPrefs.GetInt ("AIROut") == 0) {
					Invoke ("Ai_Bat1Runcmp", 3.65f);
				}
			}
		}
		// Runs every frame on either batting side. Only a runner tagged "Bt1" turns the run camera
		// on, and only the first time.
		if (gameObject.tag == "Bt1" && Cam_OnanyWay == false) {
			Cam_OnanyWay = true;
			RunCamerabatsman.SetActive (true);
		}
	}

	void Change_anim(){
		GetComponent<Animator> ().Play ("Stop");
	}
	/// <summary>
	/// Books one run for the computer batting side. The "Bt1" runner sets Error_use once it has
	/// booked, so a second call for the same delivery does nothing, whichever runner comes first.
	/// </summary>
	void Ai_Bat1Runcmp(){
        if (!GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Opponent_Uiscript_.GetComponent<Select_AiBatsManOwn>().Error_use)
        {
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Run_Script>().Access_js_b1.enabled = false;
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Run_Script>().Access_js_b2.enabled = false;
            // A run is booked only when no six, no four and no run-out is flagged and "RError" is
            // 1. Otherwise only Error_use below can change.
            if (PlayerPrefs.GetInt("AI6") == 0 && PlayerPrefs.GetInt("AI4") == 0 && PlayerPrefs.GetInt("AIROut") == 0 && PlayerPrefs.GetInt("RError") == 1)
            {
                Bowl_anim.Bowl_Anim_Reference.Present_ball_UI.SetActive(true);
                // Every runner that gets here shows 1 on the ball popup, but only the "Bt1" runner
                // adds it to "Totalscore".
                Bowl_anim.Bowl_Anim_Reference.Present_ball_UI.GetComponentInChildren<UILabel>().text = 1.ToString();
                if (transform.tag == "Bt1")
                {
                    PlayerPrefs.SetInt("Totalscore", PlayerPrefs.GetInt("Totalscore") + 1);
                    PlayerPrefs.SetInt("OpDone1", 1);
                    // Moves the strike star between the two computer batsmen for the single run.
                    // If neither striker flag is set, nothing swaps.
                    if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Opnt_BatsMan1_isstriker == true)
                    {
                        Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Opnt_BatsMan1_isstriker = false;
                        Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Opnt_BatsMan2_isstriker = true;
                        Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Batsman1_Star.SetActive(false);
                        Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Batsman2_Star.SetActive(true);
                    }
                    else if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Opnt_BatsMan2_isstriker == true)
                    {
                        Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Opnt_BatsMan1_isstriker = true;
                        Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Opnt_BatsMan2_isstriker = false;
                        Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Batsman1_Star.SetActive(true);
                        Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Batsman2_Star.SetActive(false);
                    }
                    // The run goes to whichever batsman is marked active, and then the marks swap.
                    // For example, with Active_Batsman1 at 1 and "OpntBt1Ind" at 4, the count
                    // becomes 5 and Active_Batsman2 becomes 1.
                    if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Active_Batsman1 == 1)
                    {
                        PlayerPrefs.SetInt("OpntBt1Ind", PlayerPrefs.GetInt("OpntBt1Ind") + 1);
                        Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Opnt_batM1_indvdl_score_UI.GetComponent<UILabel>().text = PlayerPrefs.GetInt("OpntBt1Ind").ToString();
                        Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Active_Batsman1 = 0;
                        Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Active_Batsman2 = 1;
                    }
                    else if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Active_Batsman2 == 1)
                    {
                        PlayerPrefs.SetInt("OpntBt2Ind", PlayerPrefs.GetInt("OpntBt2Ind") + 1);
                        Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Opnt_batM2_indvdl_score_UI.GetComponent<UILabel>().text = PlayerPrefs.GetInt("OpntBt2Ind").ToString();
                        Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Active_Batsman1 = 1;
                        Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Active_Batsman2 = 0;
                    }
                }
                // Refreshes the total label from PlayerPrefs, so a runner without the Bt1 tag just
                // redisplays the current total.
                Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Main_Total_scoe.GetComponent<UILabel>().text = PlayerPrefs.GetInt("Totalscore").ToString();
            }
            // Set outside the booking condition, so after the Bt1 runner's call any later call for
            // this delivery is skipped, even if nothing was booked.
            if (transform.tag == "Bt1")
            {
                Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Error_use = true;
            }
        }
	}
	void One_RunCmp(){
		// Two runners finishing one run raise Runs by 2, so Runs 4 gives Score 2. Integer division
		// drops a lone odd increment, so Runs 5 still gives 2.
		Runs++;
		GameObject.Find ("Ai_Bowling").GetComponent<Ai_Ball_Fall_set> ().Score = Runs / 2;
		if (transform.tag == "Bt1") {
			PlayerPrefs.SetInt ("Done1", 1);
		}
		Run_Button.SetActive (true);
		Access_Script.enabled = false;
        // Strike swaps only for a Bt1 runner on a ball that was neither a six nor a four. The test
        // reads the static Aiballfallset_reference but writes to Ai_bowling's component, and "No4"
        // and "No6" are set to 1 on either path.
        if(tag=="Bt1"&&PlayerPrefs.GetInt("Its_6")!=1 && PlayerPrefs.GetInt("Its_4")!= 1)
        {
            if (Ai_Ball_Fall_set.Aiballfallset_reference.B1_Indi_score == true)
            {
                Ai_bowling.GetComponent<Ai_Ball_Fall_set>().B1_Indi_score = false;
                Ai_bowling.GetComponent<Ai_Ball_Fall_set>().B2_Indi_score = true;
                Ai_bowling.GetComponent<Ai_Ball_Fall_set>().star1_UI1.SetActive(false);
                Ai_bowling.GetComponent<Ai_Ball_Fall_set>().star2_UI2.SetActive(true);
                PlayerPrefs.SetInt("No4", 1);
                PlayerPrefs.SetInt("No6", 1);
            }
            else if (Ai_Ball_Fall_set.Aiballfallset_reference.B1_Indi_score == false)
            {
                Ai_bowling.GetComponent<Ai_Ball_Fall_set>().B1_Indi_score = true;
                Ai_bowling.GetComponent<Ai_Ball_Fall_set>().B2_Indi_score = false;
                Ai_bowling.GetComponent<Ai_Ball_Fall_set>().star1_UI1.SetActive(true);
                Ai_bowling.GetComponent<Ai_Ball_Fall_set>().star2_UI2.SetActive(false);
                PlayerPrefs.SetInt("No4", 1);
                PlayerPrefs.SetInt("No6", 1);
            }
        }
		// Clearing Call_Once lets the next entry into "Run" schedule another run.
		Call_Once = false;
	}
	public void resetonawake(){
		Access_Script = GetComponent ("WaypointMover") as MonoBehaviour;


	}
}
