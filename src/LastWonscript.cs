/*
 * Two seconds after Start, hides the pavilion model, loads the WinScene level and deactivates this
 * object.
 */
using UnityEngine;

public class LastWonscript : MonoBehaviour {

	public GameObject Model_Pavilion;

	// Use this for initialization
	void Start () {
		resetonstart();
	}

	void Complete () {

		Model_Pavilion.SetActive(false);
		Application.LoadLevel("WinScene");
		this.gameObject.SetActive(false);
		
	}

	public void resetonstart()
	{
		this.Invoke("Complete",2f);
	}
}
