/*
 * Shows the right- or left-handed batsman model for the chosen batter and hides the banner on the
 * object tagged "Add". Firststar reads the striker index from PlayerPrefs "Striker", and
 * SecondStart reads the non-striker index from "NonStriker". Each looks that index up in
 * Player_RightLeftBtngStyle on the Bats_Man_SelecionScript of Check_LeftRightRef: true picks the
 * left-hander through SetLB, false the right-hander through SetRB. Cam_Move calls Firststar when
 * Star1 is active and SecondStart when Star2 is.
 */
using UnityEngine;

public class Check_Id : MonoBehaviour {
	public GameObject Check_LeftRightRef;
	public GameObject RightHand_batsman;
	public GameObject LeftHand_batsman;
	/// <summary>
	/// Cam_Move reads Star1 and Star2 through activeSelf to choose between Firststar and
	/// SecondStart. This class only holds them.
	/// </summary>
	public GameObject Star1;
	public GameObject Star2;


	// Use this for initialization
	void Start () {
	}
	/// <summary>
	/// Each of SetLB and SetRB leaves exactly one of the two batsman models active, so these
	/// methods never show both together.
	/// </summary>
	void SetLB(){
		LeftHand_batsman.SetActive (true);
		RightHand_batsman.SetActive (false);
		GameObject.FindGameObjectWithTag ("Add").GetComponent<AndroidAdMobBanner> ().HideBanner ();
	}
	void SetRB(){
		LeftHand_batsman.SetActive (false);
		RightHand_batsman.SetActive (true);
		GameObject.FindGameObjectWithTag ("Add").GetComponent<AndroidAdMobBanner> ().HideBanner ();
	}
	public void Firststar()
	{
		// Every branch does the same lookup; the chain only limits the index to 0 through 11. A
		// "Striker" of 12, -1 or any other value changes nothing, and PlayerPrefs.GetInt gives 0
		// for a missing key, so an unset striker selects index 0. If the array is shorter than the
		// index, the lookup throws.
		if (PlayerPrefs.GetInt ("Striker") == 0) {
			// For example, with "Striker" at 3 and element 3 true, the left-handed model is shown
			// and the right-handed one hidden.
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("Striker")]==true) {
				SetLB ();
			} else {
				SetRB ();
			}
		}else if (PlayerPrefs.GetInt ("Striker") == 1) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("Striker")]==true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("Striker") == 2) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("Striker")]==true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("Striker") == 3) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("Striker")]==true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("Striker") == 4) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("Striker")]==true) {
				SetLB ();
			} else {
				SetRB ();
			}
		}else if (PlayerPrefs.GetInt ("Striker") == 5) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("Striker")]==true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("Striker") == 6) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("Striker")]==true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("Striker") == 7) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("Striker")]==true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("Striker") == 8) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("Striker")]==true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("Striker") == 9) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("Striker")]==true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("Striker") == 10) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("Striker")]==true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("Striker") == 11) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("Striker")]==true) {
				SetLB ();
			} else {
				SetRB ();
			}
		}

	}
	/// <summary>
	/// Mirrors Firststar for the non-striker, with the same 0 to 11 range. Any other "NonStriker"
	/// value leaves both models unchanged.
	/// </summary>
	public void SecondStart()
	{
		if (PlayerPrefs.GetInt ("NonStriker") == 0) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("NonStriker")] == true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("NonStriker") == 1) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("NonStriker")] == true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("NonStriker") == 2) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("NonStriker")] == true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("NonStriker") == 3) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("NonStriker")] == true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("NonStriker") == 4) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("NonStriker")] == true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("NonStriker") == 5) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("NonStriker")] == true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("NonStriker") == 6) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("NonStriker")] == true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("NonStriker") == 7) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("NonStriker")] == true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("NonStriker") == 8) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("NonStriker")] == true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("NonStriker") == 9) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("NonStriker")] == true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("NonStriker") == 10) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("NonStriker")] == true) {
				SetLB ();
			} else {
				SetRB ();
			}
		} else if (PlayerPrefs.GetInt ("NonStriker") == 11) {
			if (Check_LeftRightRef.GetComponent<Bats_Man_SelecionScript> ().Player_RightLeftBtngStyle [PlayerPrefs.GetInt ("NonStriker")] == true) {
				SetLB ();
			} else {
				SetRB ();
			}
		}

	}
}
