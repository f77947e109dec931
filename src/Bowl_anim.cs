/*
 * Drives one delivery from the bowler's animation. Each frame Update watches the Animator of the
 * bowler chosen by the LeftHB preference. When that Animator enters the Bowl state, Update latches
 * the static Once flag and schedules Stop_TargetMove, BatsMan2 and Ball_Drop with Invoke.
 * Ball_Drop advances the over counters, credits the ball to whichever opponent batsman is striker
 * and, while balls remain, asks the parent bowling component to start the next delivery.
 * resetonstart must run before the first delivery because it fills Balls_ from the stored over
 * count.
 */
using UnityEngine;

public class Bowl_anim : MonoBehaviour {
/// <summary>
/// Set in resetonstart to the instance that started most recently, so other scripts can reach it
/// statically.
/// </summary>
public static  Bowl_anim Bowl_Anim_Reference;
	/// <summary>
	/// Static latch shared by every instance: once it is true, no Bowl state schedules callbacks
	/// until some code sets it back to false.
	/// </summary>
	public static bool Once;
	public float Time_To_Release;
	public GameObject Ring;
	public GameObject ScoreB_Balls_UI;
	public GameObject Total_overs_UI;
	public GameObject Present_ball_UI;
	public GameObject bgsound1;
	public GameObject bgsound2;
	public GameObject[] six_ball_ui;
	/// <summary>
	/// Score-board value in overs.balls form: each ball adds 0.1, and the sixth ball rounds up to
	/// the next whole over, so 2.5 becomes 3.
	/// </summary>
	public float Balls_Count;
	/// <summary>
	/// Balls left in the innings, Total_overs times 6; Ball_Drop stops starting deliveries once it
	/// reaches 0.
	/// </summary>
	public int Balls_;
	public int Total_overs;
	public int ball_no = 1;


	public int opnt1_balls;
	public int opnt2_balls;
	public int Last_score;

	//To Load another Bowler
	public GameObject RightHandBowlerJoint;
	public GameObject RightHandBowlerMesh;
	public GameObject LefthandBowler;
	public GameObject SledgeButton;
	public GameObject SpinLeftBowler;
	public GameObject SpinRightBowler;
	public static int AiCurrentBall;
	/// <summary>
	/// Set together with Once when a Bowl state is seen, so the NBowl check below hides the bowler
	/// only once per delivery.
	/// </summary>
	bool BowlAnimCmp;
	// Use this for initialization
	void Start () 
	{
		resetonstart ();
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// LeftHB picks whose Animator is watched: 0 this object's, 1 LefthandBowler, 2
		// SpinLeftBowler, 3 SpinRightBowler. The branches differ only in timings, the
		// LefttHand_Bowling flag and the non-striker's side.
		if(PlayerPrefs.GetInt("LeftHB")==0)
		{
			if(gameObject.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Bowl") && Once==false)
			{
			Once=true;
				BowlAnimCmp=true;
			GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().PauseButton.SetActive(true);
			// Invoke delays count in seconds from when the Bowl state first appears.
			// Stop_TargetMove at 3.5, BatsMan2 at 4 and Ball_Drop at 5.5 keep this order, and the
			// spin branches keep it with 1.8, 3.2 and 4.5.
			Time_To_Release=5.5f;
			Invoke("Ball_Drop",Time_To_Release);
			Invoke("Stop_TargetMove",3.5f);
			Invoke("BatsMan2",4f);
			// The AudioSource turned on here is turned off again at the end of Ball_Drop.
			gameObject.GetComponent<AudioSource>().enabled=true;
			bgsound1.GetComponent<AudioSource>().volume=0.7f;
			bgsound2.GetComponent<AudioSource>().volume=0.7f;
				SledgeButton.SetActive(false);
				gameObject.GetComponentInParent<bowling>().LefttHand_Bowling=false;
				// The non-striker stands at x -2.35 when LefttHand_Bowling is false and at x 2.72
				// when it is true, as the other branches show.
				GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Bats_man2.transform.position=new Vector3(-2.35f,0.07f,-10.17f);
			}
		}
		else if(PlayerPrefs.GetInt("LeftHB")==1)
		{
			if(LefthandBowler.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Bowl") && Once==false)
			{
				Once=true;
				BowlAnimCmp=true;
				GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().PauseButton.SetActive(true);
				Time_To_Release=5.5f;
				Invoke("Ball_Drop",Time_To_Release);
				Invoke("Stop_TargetMove",3.5f);
				Invoke("BatsMan2",4f);
				gameObject.GetComponent<AudioSource>().enabled=true;
				bgsound1.GetComponent<AudioSource>().volume=0.7f;
				bgsound2.GetComponent<AudioSource>().volume=0.7f;
				SledgeButton.SetActive(false);
				gameObject.GetComponentInParent<bowling>().LefttHand_Bowling=true;
				GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Bats_man2.transform.position=new Vector3(2.72f,0.07f,-10.17f);
			}
		}
		else if(PlayerPrefs.GetInt("LeftHB")==2)
		{
			if(SpinLeftBowler.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Bowl") && Once==false)
			{
				Once=true;
				BowlAnimCmp=true;
				GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().PauseButton.SetActive(true);
				Time_To_Release=4.5f;
				Invoke("Ball_Drop",Time_To_Release);
				Invoke("Stop_TargetMove",1.8f);
				Invoke("BatsMan2",3.2f);
				gameObject.GetComponent<AudioSource>().enabled=true;
				bgsound1.GetComponent<AudioSource>().volume=0.7f;
				bgsound2.GetComponent<AudioSource>().volume=0.7f;
				SledgeButton.SetActive(false);
				gameObject.GetComponentInParent<bowling>().LefttHand_Bowling=true;
				GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Bats_man2.transform.position=new Vector3(2.72f,0.07f,-10.17f);
			}
		}
		if(PlayerPrefs.GetInt("LeftHB")==3)
		{
			if(SpinRightBowler.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Bowl") && Once==false)
			{
				Once=true;
				BowlAnimCmp=true;
				GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().PauseButton.SetActive(true);
				Time_To_Release=4.5f;
				Invoke("Ball_Drop",Time_To_Release);
				Invoke("Stop_TargetMove",1.8f);
				Invoke("BatsMan2",3.2f);
				gameObject.GetComponent<AudioSource>().enabled=true;
				bgsound1.GetComponent<AudioSource>().volume=0.7f;
				bgsound2.GetComponent<AudioSource>().volume=0.7f;
				SledgeButton.SetActive(false);
				gameObject.GetComponentInParent<bowling>().LefttHand_Bowling=false;
				GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Bats_man2.transform.position=new Vector3(-2.35f,0.07f,-10.17f);
			}
		}

		// Not guarded by Once, so the sledge button is hidden on every frame that an active bowler
		// spends in its Bowl state.
		if(gameObject.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Bowl") && RightHandBowlerMesh.activeSelf)
		{
				SledgeButton.SetActive(false);
		}
		else if(LefthandBowler.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Bowl") && LefthandBowler.activeSelf)
		{
				SledgeButton.SetActive(false);
		}
		else if(SpinLeftBowler.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Bowl") && SpinLeftBowler.activeSelf)
		{
				SledgeButton.SetActive(false);
		}
		else if(SpinRightBowler.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Bowl") && SpinRightBowler.activeSelf)
		{
				SledgeButton.SetActive(false);
		}

		// An NBowl state after a Bowl state hides the bowler who just bowled; clearing BowlAnimCmp
		// first keeps this from repeating on later frames.
		if(gameObject.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("NBowl") && BowlAnimCmp)
		{
				BowlAnimCmp=false;
				RightHandBowlerJoint.SetActive (false);
				RightHandBowlerMesh.SetActive(false);
		}
		else if(LefthandBowler.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("NBowl") && BowlAnimCmp)
		{
				BowlAnimCmp=false;
				LefthandBowler.SetActive (false);
		}
		else if(SpinLeftBowler.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("NBowl") && BowlAnimCmp)
		{
				BowlAnimCmp=false;
				SpinLeftBowler.SetActive(false);
		}
		else if(SpinRightBowler.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("NBowl") && BowlAnimCmp)
		{
				BowlAnimCmp=false;
				SpinRightBowler.SetActive(false);
		}
	}

	/// <summary>
	/// Called by Invoke once per delivery. The over counters move first, then the striker's tally,
	/// and the next delivery starts only while Balls_ is above 0.
	/// </summary>
	void Ball_Drop()
	{ 
		//To Active Ai_Batting_script
		if(GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Ai_BatsMan_main.activeSelf ||GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Ai_Batsman_Left.activeSelf )
		{
			GameObject.FindGameObjectWithTag("BMan").GetComponent<Batting_Ai>().enabled=true;
		}
		// Each branch sets AiCurrentBall to the number of the following ball and points
		// Present_ball_UI at six_ball_ui[ball_no - 1]. For example, ball_no 3 uses index 2, sets
		// AiCurrentBall to 4 and moves ball_no to 4.
		if(ball_no ==1)
		{
			AiCurrentBall=2;
			Present_ball_UI=six_ball_ui[0].gameObject;
			Balls_Count=Balls_Count+0.1f;
			ball_no=2;

		}
		else if(ball_no==2)
		{
			AiCurrentBall=3;
			Present_ball_UI=six_ball_ui[1].gameObject;
			Balls_Count=Balls_Count+0.1f;
			ball_no=ball_no+1;

		}
		else if(ball_no==3)
		{
			AiCurrentBall=4;
			Present_ball_UI=six_ball_ui[2].gameObject;
			Balls_Count=Balls_Count+0.1f;
			ball_no=ball_no+1;
		}
		else if(ball_no==4)
		{
			AiCurrentBall=5;
			Present_ball_UI=six_ball_ui[3].gameObject;
			Balls_Count=Balls_Count+0.1f;
			ball_no=ball_no+1;

		}
		else if(ball_no==5)
		{
			AiCurrentBall=6;
			Present_ball_UI=six_ball_ui[4].gameObject;
			Balls_Count=Balls_Count+0.1f;
			ball_no=ball_no+1;

		}
		else if(ball_no==6)
		{
			AiCurrentBall=1;
			Present_ball_UI=six_ball_ui[5].gameObject;
			// Completes the over: x.5 plus 0.5 gives x+1.0, and Mathf.Round removes drift from the
			// repeated 0.1 additions, so 1.0000001 rounds to 1.
			Balls_Count=Balls_Count+0.5f;
			Balls_Count=Mathf.Round(Balls_Count);
			ball_no=ball_no+1;
			PlayerPrefs.SetInt("AiOver",1);
			ball_no=1;

		}
		// The branch for ball 6 resets ball_no to 1 within itself, so this check matches only when
		// ball_no was already 7 on entry.
		if(ball_no==7)
		{
			AiCurrentBall=1;
			PlayerPrefs.SetInt("AiOver",1);
			ball_no=1;

		}


		//To Active or Disble Ai Batsman2
		if(Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Opnt_BatsMan1_isstriker)
		{	
			// Only the striker's ball count grows, and the label shows it in brackets, so a count
			// of 4 reads "(4)".
			opnt1_balls=opnt1_balls+1;
			Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Opnt1_balls_UI.GetComponent<UILabel>().text="("+opnt1_balls+")";
			Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman1_gngto_out=true;
			Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman2_gngto_out=false;
			Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Active_Batsman1=1;
			Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Active_Batsman2=0;
		}
		else if(Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Opnt_BatsMan2_isstriker)
		{
			opnt2_balls=opnt2_balls+1;
			Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Opnt2_balls_UI.GetComponent<UILabel>().text="("+opnt2_balls+")";
			Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman1_gngto_out=false;
			Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman2_gngto_out=true;
			Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Active_Batsman1=0;
			Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Active_Batsman2=1;
		}

		// When Balls_ is already 0, no new delivery is started and the ball label is left
		// unchanged.
		if(Balls_!=0)
		{
			Balls_=Balls_-1;
			gameObject.GetComponentInParent<bowling>().Startbowling();
			PlayerPrefs.SetInt("RError",1);
			Last_score=PlayerPrefs.GetInt("Totalscore");
			// G7 limits the text to seven significant digits, so float noise beyond that does not
			// show.
			ScoreB_Balls_UI.GetComponent<UILabel>().text=Balls_Count.ToString("G7");
		}
		gameObject.GetComponent<AudioSource>().enabled=false;

	}

	void Stop_TargetMove()
	{
		Ring.GetComponent<Player_Move_WRT_Ring>().enabled=true;
	}

	void Off_Bowler()
	{
		gameObject.transform.parent.gameObject.SetActive(false);
	}
	void BatsMan2()
	{
		GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Bats_man2.GetComponent<Animator>().Play("Front");

	}

	/// <summary>
	/// When Next is 2, the over count comes from RemainOvers instead of OverMatch; for example, 5
	/// overs gives Balls_ 30 and the label "(5)".
	/// </summary>
	void resetonstart()
	{
		Once=false;
		Total_overs=PlayerPrefs.GetInt("OverMatch");
		Balls_=Total_overs*6;

		Bowl_Anim_Reference=this;
		Total_overs_UI.GetComponent<UILabel>().text="("+Total_overs+")";
		if(PlayerPrefs.GetInt("Next")==2)
		{
			Once=false;
			Total_overs=PlayerPrefs.GetInt("RemainOvers");
			Balls_=Total_overs*6;

			Bowl_Anim_Reference=this;
			Total_overs_UI.GetComponent<UILabel>().text="("+Total_overs+")";
		}
		
	}
}
