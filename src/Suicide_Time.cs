/*
 * Ends an entry scene after suicidetime seconds, choosing what follows from
 * UnpireAnim_script.Is_AiBatting on the object tagged Reset. When the flag is false, off_Self
 * hides the entry team, calls BatsMan_entry and activates one AI bowler model chosen by the AiBowl
 * preference. When it is true, Connect_ai shows the two-batsman entry with each name in turn.
 * Connect_ai1 sets up the player's bowler from the LeftHB preference and brings on the AI batsman.
 * Once limits Update to one schedule per activation, and every path ends by deactivating the
 * object.
 */
using UnityEngine;

public class Suicide_Time : MonoBehaviour {
	/// <summary>
	/// Delay in seconds before either path runs, counted from the first Update after each
	/// activation.
	/// </summary>
	public float suicidetime;
	public GameObject uiscript;
	public GameObject entryteam;
	public GameObject Entrycam;
	public GameObject Ref_AiSet;
	public GameObject Ref_AiSet2;
	public GameObject TwoBatsManEntry;
	public GameObject TwoBatsManEntry_Cam;
	public GameObject Entry_Details_ui;
	public GameObject Entry_Batman_Name;
	public GameObject country_flag;
	public GameObject country_NAme;
	/// <summary>
	/// Set on the first Update and cleared only in off_Self and Connect_ai1.
	/// </summary>
	bool Once;


	void Update () {

        if (!Once)
        {
          
            Once = true;
            // Needs an object tagged Reset with UnpireAnim_script by the first frame. The flag is
            // read once per activation, so a later change does not switch paths.
            if (!UnityEngine.GameObject.FindGameObjectWithTag("Reset").GetComponent<UnpireAnim_script>().Is_AiBatting)
            {
                Invoke("off_Self", suicidetime);
            }
            else if (UnityEngine.GameObject.FindGameObjectWithTag("Reset").GetComponent<UnpireAnim_script>().Is_AiBatting)
            {
                
                Invoke("Connect_ai", suicidetime);
            }
        }
       
    }
	void off_Self()
	{

        Once = false;
        entryteam.SetActive(false);
        Entrycam.SetActive(false);
        uiscript.GetComponent<Bats_Man_SelecionScript>().BatsMan_entry();

        // AiBowl picks one AI bowler: 0 is right-hand (joint and mesh), 1 left-hand, 2 left spin,
        // 3 right spin. Bats_man2 goes to x = 2.72 for 1 and 2 and to x = -2.35 for 0 and 3, at
        // the same height and depth. Any other value leaves the bowlers and Bats_man2 as they
        // were.
        if (PlayerPrefs.GetInt("AiBowl")==0) {

            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AILefthandBowler.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AISpinLeftBowler.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AISpinRightBowler.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AIRightHandBowlerJoint.SetActive(true);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AIRightHandBowlerMesh.SetActive(true);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Bats_man2.transform.position = new Vector3(-2.35f, 0.07f, -10.17f);

        }
        else if (PlayerPrefs.GetInt("AiBowl") == 1)
        {
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AILefthandBowler.SetActive(true);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AISpinLeftBowler.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AISpinRightBowler.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AIRightHandBowlerJoint.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AIRightHandBowlerMesh.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Bats_man2.transform.position = new Vector3(2.72f, 0.07f, -10.17f);
        }
        else if (PlayerPrefs.GetInt("AiBowl") == 2)
        {
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AILefthandBowler.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AISpinLeftBowler.SetActive(true);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AISpinRightBowler.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AIRightHandBowlerJoint.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AIRightHandBowlerMesh.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Bats_man2.transform.position = new Vector3(2.72f, 0.07f, -10.17f);
        }
        else if (PlayerPrefs.GetInt("AiBowl") == 3)
        {
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AILefthandBowler.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AISpinLeftBowler.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AISpinRightBowler.SetActive(true);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AIRightHandBowlerJoint.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().AIRightHandBowlerMesh.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Bats_man2.transform.position = new Vector3(-2.35f, 0.07f, -10.17f);
        }

       
        // Once was cleared above, so the next activation schedules again.
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Public entry point. It runs Ok_Btn_bowlerselection on Ref_AiSet's Select_AiBatsManOwn and
    /// turns on every clearGround object and player_Bowling. Then it sets the player's bowler
    /// model.
    /// </summary>
    public void Connect_ai1()
    {

       

        Once = false;

        Ref_AiSet.GetComponent<Select_AiBatsManOwn>().Ok_Btn_bowlerselection();


        for(int i=0; i <Ref_AiSet2.GetComponent<enable_Forcely>().clearGround.Length;i++)
        {
            Ref_AiSet2.GetComponent<enable_Forcely>().clearGround[i].SetActive(true);
        }
        Ref_AiSet2.GetComponent<enable_Forcely>().player_Bowling.SetActive(true);



        // LeftHB uses a different order from AiBowl: 1 is left-hand, 0 right-hand (joint and
        // mesh), 2 left spin, 3 right spin. Bats_man2 moves to x = 2.72 for 1 and 2 and to x =
        // -2.35 for 0 and 3. Any other value changes neither the bowlers nor Bats_man2.
        if (PlayerPrefs.GetInt("LeftHB")==1)
        {
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().LefthandBowler.SetActive(true);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().SpinLeftBowler.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().RightHandBowlerJoint.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().RightHandBowlerMesh.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().SpinRightBowler.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Bats_man2.transform.position = new Vector3(2.72f, 0.07f, -10.17f);

        }

        else if (PlayerPrefs.GetInt("LeftHB") == 0)
        {

            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().LefthandBowler.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().SpinLeftBowler.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().SpinRightBowler.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().RightHandBowlerJoint.SetActive(true);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().RightHandBowlerMesh.SetActive(true);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Bats_man2.transform.position = new Vector3(-2.35f, 0.07f, -10.17f);

        }
        else if (PlayerPrefs.GetInt("LeftHB") == 2)
        {
          
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().SpinLeftBowler.SetActive(true);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().SpinRightBowler.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().LefthandBowler.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().RightHandBowlerJoint.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().RightHandBowlerMesh.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Bats_man2.transform.position = new Vector3(2.72f, 0.07f, -10.17f);
        }
        else if (PlayerPrefs.GetInt("LeftHB") == 3)
        {
           
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().SpinRightBowler.SetActive(true);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().SpinLeftBowler.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().LefthandBowler.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().RightHandBowlerJoint.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().RightHandBowlerMesh.SetActive(false);
            GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Bats_man2.transform.position = new Vector3(-2.35f, 0.07f, -10.17f);

        }


        // With the bowler set, the AI batsman comes on, and every entry-scene object and camera is
        // hidden before this object deactivates.
        Ref_AiSet2.GetComponent<enable_Forcely>().Ai_Batsman.SetActive(true);

        entryteam.SetActive(false);
        Entrycam.SetActive(false);
        TwoBatsManEntry_Cam.SetActive(false);
        TwoBatsManEntry.SetActive(false);
        Entry_Details_ui.SetActive(false);


        this.gameObject.SetActive(false);
	}
	/// <summary>
	/// Switches from the team entry to the two-batsman entry. It turns off enable_Forcely's
	/// MainCamera and turns on TwoBatsManEntry_Cam, then shows the first name from
	/// Players_names[0].
	/// </summary>
	void Connect_ai()
	{ 
		entryteam.SetActive (false);
		Entrycam.SetActive (false);
		TwoBatsManEntry.SetActive(true);
		Ref_AiSet2.GetComponent<enable_Forcely>().MainCamera.SetActive(false);
		TwoBatsManEntry_Cam.SetActive (true);
		Entry_Details_ui.SetActive (true);
		Entry_Batman_Name.GetComponent<UILabel> ().text = Ref_AiSet.GetComponent<Select_AiBatsManOwn> ().Players_names [0].GetComponent<UILabel> ().text;
		// The first name shows for 1 s, then SecondBtman hides the panel for 0.3 s. Onsecond then
		// shows Players_names[1] and deactivates this object.
		Invoke ("SecondBtman", 1f);
	}
	void SecondBtman()
	{	
		Entry_Details_ui.SetActive (false);
		Invoke ("Onsecond", .3f);
	}
	void Onsecond()
	{	
		Entry_Details_ui.SetActive (true);
		Entry_Batman_Name.GetComponent<UILabel> ().text = Ref_AiSet.GetComponent<Select_AiBatsManOwn> ().Players_names [1].GetComponent<UILabel> ().text;
		this.gameObject.SetActive (false);
	}

}
