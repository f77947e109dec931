/*
 * Zooms the attached camera in, half a degree per frame, starting from 63 degrees. When the view
 * drops below 24 degrees, it plays the bowler's Sledge animation and disables itself. After timed
 * delays it plays the batsman's Sledge animation and restores either the AI or the player bowling
 * setup, depending on who is batting. While it is enabled, every frame also hides the sledge UI
 * root, the sledge object and the fielding button.
 */
using UnityEngine;

public class FieldofviewScript : MonoBehaviour {

	public static FieldofviewScript FielofviewReference;
	bool Once;

	public GameObject Bowler;
	public GameObject Batsman;

	public GameObject Bowling_Strat_UIReference;
	public GameObject Direction_Off_All_reset;

	// Use this for initialization
	void Start () {

		resetonstart ();
	}
	
	// Update is called once per frame
	void Update () {
	
		if (!Once) {

			// From 63, the view shrinks for 79 frames and reaches 23.5, because 24 still passes
			// this check; the next frame takes the sledge branch.
			if (gameObject.GetComponent<Camera> ().fieldOfView >= 24) {

				gameObject.GetComponent<Camera> ().fieldOfView = gameObject.GetComponent<Camera> ().fieldOfView - 0.5f;
			} 
			else if (!Once) {

				Once=true;

				Bowler.GetComponent<Animator> ().Play ("Sledge");

				// Invoke still fires on a disabled component, so turning this component off on the
				// next line does not cancel the batsman step.
				Invoke ("Batsman_Sledge", 1.5f);
				enabled=false;

			}
		} 
		else {

			// This branch runs when the component is re-enabled after a finished zoom. It restores
			// 63 degrees and clears Once so the zoom starts over on the next frame.
			gameObject.GetComponent<Camera> ().fieldOfView = 63f;
			Once = false;

		}
		Sledge_Script.Sledge_script_Reference.Ui_Root_Bowling_.SetActive (false);
		Sledge_Script.Sledge_script_Reference.gameObject.SetActive (false);
		GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().ArrangefieldingButton.SetActive (false);
	}
	void Batsman_Sledge(){
		
		Batsman.GetComponent<Animator> ().Play ("Sledge");
		// Together with the earlier delay, the bowling reset comes 5.6 seconds after the zoom
		// ends.
		Invoke ("ResetBowling", 4.1f);
		PlayerPrefs.SetInt ("NoBall", 0);

	}
	public void ResetBowling(){

		if (GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script> ().Is_AiBatting == false) {

			// If both batsman flags are set, the main batsman takes priority over the left-handed
			// one.
			if (Sledge_Script.Sledge_script_Reference.BatsmanMain_Active) {

				Sledge_Script.Sledge_script_Reference.MainBatsman.SetActive(true);
				
			}else if (Sledge_Script.Sledge_script_Reference.Batsman_Left_Main_Active) {

				Sledge_Script.Sledge_script_Reference.Mainbatsman_left.SetActive(true);

			}
				
			Sledge_Script.Sledge_script_Reference.Ai_bowling.SetActive (true);
			Sledge_Script.Sledge_script_Reference.Sledge1.SetActive (false);
			
		} 
		else if( GameObject.FindGameObjectWithTag ("Reset").GetComponent<UnpireAnim_script> ().Is_AiBatting == true) {

			BowlingStartUI.bowlingstartuiref.OnLeftORRight();
			Sledge_Script.Sledge_script_Reference.Playerbowler.SetActive (true);
			Sledge_Script.Sledge_script_Reference.Ui_Root_Bowling_.SetActive(true);
			GameObject.FindGameObjectWithTag ("Reset").GetComponent<Reset_All> ().Ring_ball.SetActive (true);
			// Switched back on for the scene's next showing, as Sledge_Fun does for the first scene.
			enabled = true;
			gameObject.SetActive (false);
			// Start is called directly to rerun the bowling UI's setup.
			Bowling_Strat_UIReference.GetComponent<BowlingStartUI> ().Start ();
			Direction_Off_All_reset.GetComponent<DirectionScript> ().Off_All_Reset ();

		}

	}

	void resetonstart ()
	{
		// The static reference exists only once Start has run on this object.
		FielofviewReference = this;
		gameObject.GetComponent<Camera> ().fieldOfView = 63f;
	}
}
