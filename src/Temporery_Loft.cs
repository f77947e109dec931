/*
 * Toggles lofted shots. LoftButton flips the Loft flag on the SwipeControl of the active batsman
 * object, checking Loft_ref_batsman1 first, and mirrors the new state in glow and the static
 * loftpreseed. resetglow clears all of them.
 */
using UnityEngine;

public class Temporery_Loft : MonoBehaviour {

	public GameObject Loft_ref_batsman1;
	public GameObject Loft_ref_batsman2;
	public GameObject glow;
	/// <summary>
	/// Static, so every instance and other scripts share one value. Start resets it to false.
	/// </summary>
	public static bool loftpreseed;

	// Use this for initialization
	void Start () {
		resetonstart ();
	}

	void resetonstart()
	{
		
		glow.SetActive (false);
		loftpreseed = false;
	}
	

	public void LoftButton()
	{

		// If neither batsman object is active, the press does nothing.
		if (Loft_ref_batsman1.activeSelf) {
			

			if (Loft_ref_batsman1.GetComponent <SwipeControl>().Loft) {

				Loft_ref_batsman1.GetComponent <SwipeControl>().Loft = false;
				glow.SetActive (false);
				loftpreseed = false;
		
			} else {

				Loft_ref_batsman1.GetComponent <SwipeControl>().Loft = true;
				glow.SetActive (true);
				loftpreseed = true;
			}

		} else if (Loft_ref_batsman2.activeSelf) {
			

			if (Loft_ref_batsman2.GetComponent <SwipeControl>().Loft) {

				Loft_ref_batsman2.GetComponent <SwipeControl>().Loft = false;
				glow.SetActive (false);
				loftpreseed = false;

			} else {

				Loft_ref_batsman2.GetComponent <SwipeControl>().Loft = true;
				glow.SetActive (true);
				loftpreseed = true;
			}

		}
	}

	public void resetglow()
	{
		Loft_ref_batsman1.GetComponent <SwipeControl>().Loft = false;
		Loft_ref_batsman2.GetComponent <SwipeControl>().Loft = false;
		glow.SetActive (false);
		loftpreseed = false;
	}
}
