/*
 * Follows a hit ball. Each frame it measures the distance to the Four object, flags a boundary at
 * 148 units and, when the computer bats, sends its batsmen running at 45 units. resetonstart,
 * called from Start, sets the static chech4_reference and hides the fielding, loft and pause
 * buttons. It also schedules the batsman's "offdrive" animation, after which fourhit is enabled.
 */
using UnityEngine;


public class Check_Four : MonoBehaviour {
	public static Check_Four chech4_reference;
	public float dis;
	public GameObject Four;
	public GameObject Main_Camera;
	public GameObject Umpire_Camera;
	public GameObject Umpire;
	bool once;
	bool ForBetterRun;
    public bool NORunDiD;
    void Awake(){
		GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script> ().enabled = true;
	}
	// Use this for initialization
	void Start () {
		resetonstart ();
	}
	// Update is called once per frame
	void Update () {
		dis = Vector3.Distance (gameObject.transform.position, Four.transform.position);
		// once makes the boundary flag a single write per ball. For example, a dis of 150 sets
		// Its_Four on the first frame it holds.
		if (dis >= 148 && once==false) {
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script> ().Its_Four = true;
			once = true;
		}
		// The run decision waits until throwingball is off, and ForBetterRun limits it to one call
		// per ball.
		if (dis >= 45 && GameObject.FindGameObjectWithTag("Reset").GetComponent<UnpireAnim_script>().Is_AiBatting && ForBetterRun==false && GetComponent<throwingball>().enabled==false) {
			ForBetterRun = true;
			Batting_Ai.Batting_Ai_reference.Go4Run ();
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().Ai_BatsMan_main.SetActive (false);
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().Ai_Batsman_Left.SetActive (false);
            NORunDiD = true;
            print("DistancetoRun" + dis);
		}
		// Repeated every frame, so the wicket child at index 1 stays inert while this ball is
		// tracked.
		GameObject.FindGameObjectWithTag ("wicketreset").transform.GetChild(1).GetComponent<wicketScript> ().enabled = false;
		GameObject.FindGameObjectWithTag ("wicketreset").transform.GetChild(1).GetComponent<BoxCollider> ().enabled = false;
	}
	void DoWhatEver(){
		if ( GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script> ().Is_AiBatting == false&&Temporery_Loft.loftpreseed==false&& GetComponent<throwingball>().enabled==false && GetComponent<fourhit>().enabled==false) {
			if (GetComponent<throwingball> ().Income == false) {
				GameObject.FindGameObjectWithTag ("BMan").GetComponent<Animator> ().Play ("offdrive");
				Invoke ("On", 0.2f);
			}
		}
	}
	void DoWha(){
		if (Temporery_Loft.loftpreseed&& GetComponent<throwingball>().enabled==false && GetComponent<fourhit>().enabled==false) {
			GameObject.FindGameObjectWithTag ("BMan").GetComponent<Animator> ().Play ("offdrive");
			Invoke ("On", 0.2f);
		}
	}
	/// <summary>
	/// Called 0.2 seconds after the drive starts, so fourhit begins while the animation plays.
	/// </summary>
	void On(){
		GetComponent<fourhit> ().enabled = true;
	}
	public void resetonstart()
	{
		PlayerPrefs.SetInt ("PWide",0);
		chech4_reference = this;
		// When the player bats, the batting meter and the batsman's swipe input are turned off for
		// this ball.
		if (!GameObject.FindGameObjectWithTag("Reset").GetComponent<UnpireAnim_script>().Is_AiBatting) {
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<BattingMeter_Script> ().enabled = false;
			GameObject.FindGameObjectWithTag ("BMan").GetComponent<SwipeControl> ().enabled = false;
		}
		GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All> ().Main_Camera.GetComponent<smoothfollowball>().targetchange = false;
        // DoWhatEver at 0.3 seconds handles a shot without loft, and DoWha at 0.6 seconds one with
        // loft. Both need throwingball and fourhit off. The first also needs the player batting
        // and throwingball.Income false.
        Invoke("DoWhatEver", 0.3f);
		Invoke	("DoWha", 0.6f);
		Reset_All.BallRelese = true;
		GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().ArrangefieldingButton.SetActive (false);
		GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script> ().Loft_button.SetActive (false);
		GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().PauseButton.SetActive (false);
		GameObject.FindGameObjectWithTag ("wicketreset").transform.GetChild(1).GetComponent<wicketScript> ().enabled = false;
       GameObject.FindGameObjectWithTag ("wicketreset").transform.GetChild(1).GetComponent<BoxCollider> ().enabled = false;
	}
}
