/*
 * Runs a timed batting-order sequence. On the first activation, Select1Bt and Select2Bt light the
 * first two Highlite_selected entries and store the opening pair in PlayerPrefs, then Off_self
 * shows select_bowler. Each later activation runs select_Next for the batsman at index i, which
 * stores his order and lights his entry. Off_self then plays the NextBatsMan entry scene before
 * ConnectToAiReset calls Ok_Btn_bowlerselection. Off_self clears once and deactivates the object,
 * so each activation schedules at most one step.
 */
using UnityEngine;

public class SelfSelection : MonoBehaviour {


	/// <summary>
	/// Indexed by batting position. select_Next reads index i up to 11, so reaching the last step
	/// needs at least 12 entries.
	/// </summary>
	public GameObject[] Highlite_selected;
	public GameObject select_bowler;
	public GameObject NextBatsman_Cam;
	public GameObject NextBatsMan;
	public GameObject BatsManEntryName;
	public GameObject Refer_oppnames;
	public GameObject EntryBatsMan_Details;
    public GameObject bgsound1;
    public GameObject bgsound2;
    /// <summary>
    /// Index of the next batsman. It stays 0 until Select2Bt sets it to 2, then each select_Next
    /// raises it by one. select_Next runs only while i is from 2 to 11.
    /// </summary>
    int i;
	/// <summary>
	/// Stays 0 until the first Off_self, which shows select_bowler and sets it to 1. Every later
	/// Off_self runs the entry scene instead.
	/// </summary>
	int j;
	bool once;
	// Use this for initialization
	void Start () {
		resetonstart ();
	}

	void resetonstart()
	{
		// Start runs once per component, so only the first activation gets here with i at 0.
		// Select1Bt at 1 s and Select2Bt at 2 s then light the opening pair in order.
		if (i == 0) {
			Invoke ("Select1Bt", 1f);
			Invoke ("Select2Bt", 2f);
		}
        Invoke("Bgsound", 3.5f);
    }

    void Bgsound()
    {
        bgsound1.GetComponent<AudioSource>().volume = 0.7f;
        bgsound2.GetComponent<AudioSource>().volume = 0.7f;
    }
	// Update is called once per frame
	void Update () {

		// On the first frame i is still 0, so once is set and nothing is scheduled. Later
		// activations find once cleared by Off_self and i at 2 or more, so each schedules one
		// select_Next.
		if (!once) {

            once = true;
			if (i < 12 && i >= 2)
            {

                Invoke("select_Next", 1f);
			}
               
		}

	
	}

	void select_Next()
	{

        // Takes batsman i's name from Players_names, so that list also needs an entry at index i.
        BatsManEntryName.GetComponent<UILabel> ().text = Refer_oppnames.GetComponent<Select_AiBatsManOwn> ().Players_names [i].GetComponent<UILabel> ().text;
        
		// The same steps run for each i from 2 to 10. NextBTMan gets i, and the end marked out
		// (batsman1 checked first, then batsman2) gets i+1. This matches the one-based numbers
		// Select1Bt and Select2Bt store for indices 0 and 1. Example: i = 4 with
		// batsman1_gngto_out set stores NextBTMan 4 and AiStrike 5. At i = 11 nothing is stored.
		if (i == 2)
        {
            PlayerPrefs.SetInt("NextBTMan", i);

            if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman1_gngto_out)
            {
                
                PlayerPrefs.SetInt("AiStrike", 3);

            }
            else if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman2_gngto_out)
            {
               
                PlayerPrefs.SetInt("AiNonStrike", 3);

            }
            
        }
		else if (i==3)
        {
            PlayerPrefs.SetInt("NextBTMan", i);

            if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman1_gngto_out)
            {
             
                PlayerPrefs.SetInt("AiStrike", 4);

            }
            else if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman2_gngto_out)
            {
               
                PlayerPrefs.SetInt("AiNonStrike", 4);

            }
			
		}
		else if (i==4)
        {
            PlayerPrefs.SetInt("NextBTMan", i);
           

            if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman1_gngto_out )
            {
               
                PlayerPrefs.SetInt("AiStrike", 5);

            }
            else if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman2_gngto_out)
            {
                
                PlayerPrefs.SetInt("AiNonStrike", 5);

            }

        }
		else if (i==5)
        {
            PlayerPrefs.SetInt("NextBTMan", i);
          

            if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman1_gngto_out )
            {
              
                PlayerPrefs.SetInt("AiStrike", 6);

            }
            else if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman2_gngto_out)
            {
              
                PlayerPrefs.SetInt("AiNonStrike", 6);

            }
		}
		else if (i==6)
        {
            PlayerPrefs.SetInt("NextBTMan", i);
           

            if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman1_gngto_out)
            {
              
                PlayerPrefs.SetInt("AiStrike", 7);

            }
            else if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman2_gngto_out )
            {
                
                PlayerPrefs.SetInt("AiNonStrike", 7);

            }  
		}
		else if (i==7)
        {
            PlayerPrefs.SetInt("NextBTMan", i);
          

            if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman1_gngto_out)
            {
              
                PlayerPrefs.SetInt("AiStrike", 8); 

            }
            else if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman2_gngto_out )
            {
                
                PlayerPrefs.SetInt("AiNonStrike", 8);

            }
			
		}
		else if (i==8)
        {
            PlayerPrefs.SetInt("NextBTMan", i);
           

            if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman1_gngto_out)
            {
               
                PlayerPrefs.SetInt("AiStrike", 9);
			}
            else if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman2_gngto_out)
            {
                
                PlayerPrefs.SetInt("AiNonStrike", 9);
			}
			
		}
		else if (i==9)
        {
            PlayerPrefs.SetInt("NextBTMan", i);
           
            if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman1_gngto_out)
            {
              
                PlayerPrefs.SetInt("AiStrike", 10);
			}
            else if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman2_gngto_out)
            {
                
                PlayerPrefs.SetInt("AiNonStrike", 10);
			}
		}

		else if (i==10)
        {
            PlayerPrefs.SetInt("NextBTMan", i);
          

            if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman1_gngto_out)
            {
               
                PlayerPrefs.SetInt("AiStrike", 11);
			}
            else if (Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.batsman2_gngto_out)
            {
               
                PlayerPrefs.SetInt("AiNonStrike", 11);
			}
			
		}

        // Lights batsman i and moves i on before Off_self runs half a second later, so the next
        // activation picks the following batsman.
        Highlite_selected [i].SetActive (true);
		i++;
		Invoke ("Off_self", .5f);

	}

	void Select1Bt()
    {
        
        Highlite_selected[0].SetActive (true);
        PlayerPrefs.SetInt("AiStrike", 1);

    }
	void Select2Bt()
	{
        
        Highlite_selected[1].SetActive (true);
        PlayerPrefs.SetInt("AiNonStrike", 2);
        // Update schedules select_Next on later activations only because i is set to 2 here.
        i = 2;
		Invoke ("Off_self", 1f);

	}

	void  Off_self()
    {
        // Cleared before deactivating, so Update schedules one new step when the object is
        // switched on again.
        once = false;
        if (j==0)
        {
            j = 1;
            select_bowler.SetActive (true);
		}
		else if (j==1)
        {
         
            ComeToGroundAiBtMan ();

		}

		this.gameObject.SetActive (false);
	}


	void  ComeToGroundAiBtMan()
    {
        NextBatsMan.SetActive(true);
        NextBatsman_Cam.SetActive(true);
        EntryBatsMan_Details.SetActive(true);
       
		Invoke ("ConnectToAiReset", 2f);
	}

	void ConnectToAiReset()
	{
            print("called Ok_Btn_bowlerselection");
            NextBatsMan.SetActive(false);
            NextBatsman_Cam.SetActive(false);
            EntryBatsMan_Details.SetActive(false);
            Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Ok_Btn_bowlerselection();
	}
}
