/*
 * Watches the bowling animations and, once per delivery, shows the ball object for the current
 * bowler, sets up the batsman model, and later hides its own object when the bowl ends.
 * PlayerPrefs "AiBowl" (0 to 3) picks which animator is watched: this object's own Animator for 0,
 * or one of the three bowlers held by Reset_All on the "Reset" object for 1 to 3. use2 limits the
 * setup to a single pass until a timed callback clears it. BowlAnimCmp records that a bowl
 * started, so that the later "NBowl" state may deactivate this object.
 */
using UnityEngine;

public class Cam_Move : MonoBehaviour {
	public GameObject Target;
	public GameObject ball_feel;
	public GameObject ball_feel1;
	public GameObject Ball_feelDrop;
	public GameObject Ball_feelDrop2;
	int random;
	bool once;
	bool use2;
	bool BowlAnimCmp;

	void Update () {
		if (GetComponent<Animator>().GetCurrentAnimatorStateInfo (0).IsName ("Bowl") && PlayerPrefs.GetInt("AiBowl")==0) {
			if (use2==false) {
				use2 = true;
				BowlAnimCmp=true;
				// Star1 and Star2 decide whose handedness Check_Id applies: the striker's if Star1
				// is showing, else the non-striker's if Star2 is. With neither active, the batsman
				// models are left as they are.
				ball_feel.SetActive (true);
				if (GetComponent<Check_Id> ().Star1.activeSelf) {
					GetComponent<Check_Id> ().Firststar ();
				} else if (GetComponent<Check_Id> ().Star2.activeSelf) {
					GetComponent<Check_Id> ().SecondStart ();
				}
				// BallFeel hides ball_feel and clears use2 after 3.1 seconds. The spin branches
				// below wait 3 seconds, and their callbacks only clear use2.
				Invoke ("BallFeel", 3.1f);

			}
			// Runs on every frame the bowl state holds, not only on the first one.
			GetComponent<AudioSource> ().enabled= true;	
		} else	if (GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AILefthandBowler.gameObject.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Bowl") && PlayerPrefs.GetInt("AiBowl")==1) {
			if (use2==false) {
				BowlAnimCmp=true;
				use2 = true;
				ball_feel1.SetActive (true);
				if (GetComponent<Check_Id>().Star1.activeSelf)
				{
					GetComponent<Check_Id>().Firststar();
				}
				else if(GetComponent<Check_Id>().Star2.activeSelf){
					GetComponent<Check_Id>().SecondStart();
				}
				Invoke ("BallFeel1", 3.1f);

			}
			GetComponent<AudioSource> ().enabled= true;	
		}else	if (GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AISpinLeftBowler.gameObject.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Bowl") && PlayerPrefs.GetInt("AiBowl")==2) {
			if (use2==false) {
				BowlAnimCmp=true;
				use2 = true;
				Ball_feelDrop.SetActive (true);
				if (GetComponent<Check_Id>().Star1.activeSelf)
				{
					GetComponent<Check_Id>().Firststar();
				}
				else if(GetComponent<Check_Id>().Star2.activeSelf){
					GetComponent<Check_Id>().SecondStart();
				}
				Invoke ("BallFeelDrop", 3f);

			}
			GetComponent<AudioSource> ().enabled= true;	
		}else	if (GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AISpinRightBowler.gameObject.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Bowl") && PlayerPrefs.GetInt("AiBowl")==3) {
			if (use2==false) {
				BowlAnimCmp=true;
				use2 = true;
				Ball_feelDrop2.SetActive (true);
				if (GetComponent<Check_Id>().Star1.activeSelf)
				{
					GetComponent<Check_Id>().Firststar();
				}
				else if(GetComponent<Check_Id>().Star2.activeSelf){
					GetComponent<Check_Id>().SecondStart();
				}
				Invoke ("BallFeelDrop2", 3f);

			}
			GetComponent<AudioSource> ().enabled= true;	
		}
		// These end checks do not read AiBowl. Any of the four animators reaching "NBowl" while
		// BowlAnimCmp is set resets both flags and deactivates this object, so its Update stops
		// until it is reactivated.
		if (GetComponent<Animator> ().GetCurrentAnimatorStateInfo (0).IsName ("NBowl") && BowlAnimCmp) {
			BowlAnimCmp=false;
			use2 = false;
			gameObject.SetActive (false);
		}else	if (GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AILefthandBowler.gameObject.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("NBowl") && BowlAnimCmp) {
			BowlAnimCmp=false;
			use2 = false;
			gameObject.SetActive (false);
		}else	if (GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AISpinLeftBowler.gameObject.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("NBowl") && BowlAnimCmp) {
			BowlAnimCmp=false;
			use2 = false;
			gameObject.SetActive (false);
		}else	if (GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AISpinRightBowler.gameObject.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("NBowl") && BowlAnimCmp) {
			BowlAnimCmp=false;
			use2 = false;
			gameObject.SetActive (false);
		}
	}
	void Wait(){
	}
	void BallFeelDrop(){
		use2 = false;
	}
	void BallFeelDrop2(){
		use2 = false;
	}
	void BallFeel(){
		ball_feel.SetActive (false);
		use2 = false;
	}
	void BallFeel1(){
		ball_feel1.SetActive (false);
		use2 = false;
	}
	/// <summary>
	/// Enables the smooth_RotateCam on Target and calls its Start directly so that it
	/// reinitialises, then disables this component.
	/// </summary>
	void Move_cam(){
		Target.GetComponent<smooth_RotateCam> ().enabled = true;
		Target.GetComponent<smooth_RotateCam> ().Start ();
		once = false;
		enabled = false;
	}
}
