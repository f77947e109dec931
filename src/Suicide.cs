/*
 * Shows its object for time seconds, then switches on Bowling_UiRoot and deactivates itself. When
 * tagged Fake, it sets bgsound1 and bgsound2 to volume 0.2 at Start and hides both batsmen and
 * PauseButton.
 */
using UnityEngine;

public class Suicide : MonoBehaviour {
	public bool once;
	public float time;
	public GameObject Bowling_UiRoot;
    public GameObject Batsman_Main;
    public GameObject Batsman_MainAI;
    public GameObject bgsound1;
    public GameObject bgsound2;
    public GameObject PauseButton;
  
	// Use this for initialization
	void Start () {
		resetonstart ();
	}
	void resetonstart()
	{
        if (this.tag=="Fake")
        {
            bgsound1.GetComponent<AudioSource>().volume = .2f;
            bgsound2.GetComponent<AudioSource>().volume = .2f;
        }
		
	}
	// Update is called once per frame
	void Update () {
		if (!once) {

			once = true;
			// Killme clears once, so each activation schedules one Killme.
			Invoke ("Killme", time);

            if (this.tag == "Fake")
            {
              
                Batsman_MainAI.SetActive(false);
                Batsman_Main.SetActive(false);
                PauseButton.SetActive(false);


            }
        }
		
	}

	void Killme()
	{
		once = false;
        if (this.tag == "Fake")
        {
            Batsman_MainAI.SetActive(false);
            Batsman_Main.SetActive(false);
        }


        Bowling_UiRoot.SetActive(true);
		this.gameObject.SetActive (false);

	}
}
