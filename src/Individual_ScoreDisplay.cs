/*
 * Shows per-player batting figures on a scorecard panel and hides gameplay controls while the
 * panel is active. Each frame, Update copies player names from the selection script, hides the
 * sledge, loft, pause and batting-meter objects, then calls Indi_score_Main. Indi_score_Main fills
 * the balls, fours, sixes and total labels from PlayerPrefs for each slot whose flag on the umpire
 * script is set. OkButn undoes the hiding, sets time scale to 1 and deactivates this panel, which
 * also stops the per-frame refresh.
 */
using UnityEngine;

public class Individual_ScoreDisplay : MonoBehaviour
{
    /// <summary>
    /// Label objects indexed by batting slot 0 to 10; Indi_score_Main writes indices up to 10, so
    /// these arrays need at least 11 entries.
    /// </summary>
    public GameObject [] Individual_Names;
    public GameObject [] Individual_Balls;
    public GameObject[] Individual_Fours;
	public GameObject[] Individual_Sixes;
	public GameObject[] Individual_strikeRunRate;
	public GameObject[] Individual_TotalScore;
	/// <summary>
	/// Carries the Bats_Man_SelecionScript whose Players_names labels supply the names, matched by
	/// index.
	/// </summary>
	public GameObject Players_Data;
    /// <summary>
    /// Carries the UnpireAnim_script whose Player1 to Player11 flags choose which rows are
    /// refreshed.
    /// </summary>
    public GameObject Umpire_Script_Ref;

	public GameObject LoftButn;
	public GameObject BattingMeter;


	public GameObject PauseButton;
	
	/// <summary>
	/// Runs every frame while the panel is active, so the names, hidden controls and figures are
	/// reapplied continually rather than once when the panel is shown.
	/// </summary>
	void Update () 
	{

		// Debug output of the current striker and non-striker values; GetInt yields 0 for a key
		// that was never saved.
		print (PlayerPrefs.GetInt ("Striker"));
		print (PlayerPrefs.GetInt ("NonStriker"));


        // The loop bound comes from Individual_Names, so Players_names must have at least as many
        // entries.
        for (int i = 0; i < Individual_Names.Length; i++)
        {
                Individual_Names[i].GetComponent<UILabel>().text = Players_Data.GetComponent<Bats_Man_SelecionScript>().Players_names[i].GetComponent<UILabel>().text;
        }

		// The sledge button is reached through the Reset-tagged object on every frame; that object
		// must exist with a Reset_All component for the later steps to run.
		GameObject.FindGameObjectWithTag ("Reset").GetComponent <Reset_All> ().SledgeButton.SetActive (false);
		LoftButn.SetActive (false);
		PauseButton.SetActive (false);
		BattingMeter.SetActive (false);
		Indi_score_Main ();




	}
	/// <summary>
	/// Flag PlayerN maps to array index N-1 and key prefix "Player" plus N-1; for example, with
	/// Player3 set, keys Player2BS, Player2FS, Player2SS and Player2TS fill the labels at index 2.
	/// Slots whose flag is clear keep whatever text their labels already had.
	/// </summary>
	void Indi_score_Main()
	{

		if(Umpire_Script_Ref.GetComponent<UnpireAnim_script>().Player1)
		{

			// The BS, FS, SS and TS suffixes feed the balls, fours, sixes and total labels
			// respectively; a missing key shows as 0.
			Individual_Balls[0].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 0 + "BS").ToString();
			Individual_Fours[0].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 0 + "FS").ToString(); 
			Individual_Sixes[0].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 0 + "SS").ToString();
			Individual_TotalScore[0].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 0 + "TS").ToString();
		}
		
		if(Umpire_Script_Ref.GetComponent<UnpireAnim_script>().Player2)
		{
			Individual_Balls[1].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 1 + "BS").ToString();
			Individual_Fours[1].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 1 + "FS").ToString(); 
			Individual_Sixes[1].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 1 + "SS").ToString();
			Individual_TotalScore[1].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 1 + "TS").ToString();
		}
		if(Umpire_Script_Ref.GetComponent<UnpireAnim_script>().Player3)
		{
			Individual_Balls[2].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 2 + "BS").ToString();
			Individual_Fours[2].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 2 + "FS").ToString(); 
			Individual_Sixes[2].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 2 + "SS").ToString();
			Individual_TotalScore[2].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 2 + "TS").ToString();
		}
		if(Umpire_Script_Ref.GetComponent<UnpireAnim_script>().Player4)
		{
			Individual_Balls[3].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 3 + "BS").ToString();
			Individual_Fours[3].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 3 + "FS").ToString(); 
			Individual_Sixes[3].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 3 + "SS").ToString();
			Individual_TotalScore[3].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 3 + "TS").ToString();
		}
		if(Umpire_Script_Ref.GetComponent<UnpireAnim_script>().Player5)
		{
			Individual_Balls[4].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 4 + "BS").ToString();
			Individual_Fours[4].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 4 + "FS").ToString(); 
			Individual_Sixes[4].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 4 + "SS").ToString();
			Individual_TotalScore[4].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 4 + "TS").ToString();
		}
		if(Umpire_Script_Ref.GetComponent<UnpireAnim_script>().Player6)
		{
			Individual_Balls[5].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 5 + "BS").ToString();
			Individual_Fours[5].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 5 + "FS").ToString(); 
			Individual_Sixes[5].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 5 + "SS").ToString();
			Individual_TotalScore[5].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 5 + "TS").ToString();
		}
		if(Umpire_Script_Ref.GetComponent<UnpireAnim_script>().Player7)
		{
			Individual_Balls[6].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 6 + "BS").ToString();
			Individual_Fours[6].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 6 + "FS").ToString(); 
			Individual_Sixes[6].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 6 + "SS").ToString();
			Individual_TotalScore[6].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 6 + "TS").ToString();
		}
		if(Umpire_Script_Ref.GetComponent<UnpireAnim_script>().Player8)
		{
			Individual_Balls[7].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 7 + "BS").ToString();
			Individual_Fours[7].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 7 + "FS").ToString(); 
			Individual_Sixes[7].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 7 + "SS").ToString();
			Individual_TotalScore[7].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 7 + "TS").ToString();
		}
		if(Umpire_Script_Ref.GetComponent<UnpireAnim_script>().Player9)
		{
			Individual_Balls[8].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 8 + "BS").ToString();
			Individual_Fours[8].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 8 + "FS").ToString(); 
			Individual_Sixes[8].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 8 + "SS").ToString();
			Individual_TotalScore[8].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 8 + "TS").ToString();
		}
		if(Umpire_Script_Ref.GetComponent<UnpireAnim_script>().Player10)
		{
			Individual_Balls[9].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 9 + "BS").ToString();
			Individual_Fours[9].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 9 + "FS").ToString(); 
			Individual_Sixes[9].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 9 + "SS").ToString();
			Individual_TotalScore[9].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 9 + "TS").ToString();
		}
		if(Umpire_Script_Ref.GetComponent<UnpireAnim_script>().Player11)
		{
			Individual_Balls[10].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 10 + "BS").ToString();
			Individual_Fours[10].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 10 + "FS").ToString(); 
			Individual_Sixes[10].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 10 + "SS").ToString();
			Individual_TotalScore[10].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Player" + 10 + "TS").ToString();
		}

	}
	/// <summary>
	/// Restores normal time scale and reactivates the four controls that Update hides.
	/// </summary>
	public void	OkButn()
	{
		Time.timeScale = 1;
		GameObject.FindGameObjectWithTag ("Reset").GetComponent <Reset_All> ().SledgeButton.SetActive (true);
		PauseButton.SetActive (true);
		LoftButn.SetActive (true);
		BattingMeter.SetActive (true);
		// Deactivating this object last stops Update, which would otherwise hide the controls
		// again on the next frame.
		this.gameObject.SetActive (false);
	}
	
	
	
	
	
	
}
