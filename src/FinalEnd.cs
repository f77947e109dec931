/*
 * Stops the attached animator 1.2 seconds after start and then loads WinScene.
 */
using UnityEngine;

public class FinalEnd : MonoBehaviour {

	// Use this for initialization
	void Start () {

		resetonstart ();
	}
	
	void StopAnim () {
		gameObject.GetComponent<Animator>().enabled = false;
		Application.LoadLevel ("WinScene");
	}

	void resetonstart ()
	{
        Invoke("StopAnim", 1.2f);
		Invoke ("Stop", 2.5f);
	}
}
