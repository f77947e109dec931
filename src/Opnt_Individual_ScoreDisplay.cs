/*
 * Copies names and per-row stats onto a grid of UILabels on every frame. Update copies each label
 * text from Select_AiBatsManOwn.Players_names on Players_Data into Individual_Names, then calls
 * Indi_score_Main. Indi_score_Main reads eleven sets of PlayerPrefs values and writes them into
 * the ball, four, six, total and strike-rate label arrays. Each set is gated by its own flag, Aib1
 * to Aib11, on the UnpireAnim_script attached to Umpire_Script_Ref. A row is refreshed only while
 * its flag is true; otherwise it keeps the text it last showed.
 */
using UnityEngine;

public class Opnt_Individual_ScoreDisplay : MonoBehaviour {
    /// <summary>
    /// The length of this array sets how many names Update copies, so Players_names must be at
    /// least as long, or the lookup throws.
    /// </summary>
    public GameObject[] Individual_Names;
    /// <summary>
    /// Indi_score_Main writes to indices 0 to 10 of this array and of the four stat arrays below
    /// it, so each needs at least eleven objects that carry a UILabel.
    /// </summary>
    public GameObject[] Individual_Balls;
    public GameObject[] Individual_Fours;
    public GameObject[] Individual_Sixes;
    public GameObject[] Individual_strikeRunRate;
	public GameObject[] Individual_TotalScore;
	/// <summary>
	/// Players_Data must carry Select_AiBatsManOwn and Umpire_Script_Ref must carry
	/// UnpireAnim_script. Both are fetched with GetComponent on every frame, and a missing
	/// component makes the chained access throw.
	/// </summary>
	public GameObject Players_Data,Umpire_Script_Ref;
	/// <summary>
	/// Runs once per rendered frame, so both the names and the stats follow changes in their
	/// sources within one frame.
	/// </summary>
	void Update(){
		// Index i pairs Individual_Names[i] with Players_names[i]. The text is copied rather than
		// linked, which is why it is read again each frame.
		for(int i=0;i<Individual_Names.Length;i++){
			Individual_Names [i].GetComponent<UILabel> ().text= Players_Data.GetComponent<Select_AiBatsManOwn> ().Players_names [i].GetComponent<UILabel> ().text;
		}
		// Runs after the names are copied, so names and stats are refreshed in the same frame.
		Indi_score_Main ();       
    }
	/// <summary>
	/// Block n (1 to 11) builds its keys by string concatenation and writes to array index n - 1.
	/// For example, "AI" + 10 + "BS" gives "AI10BS", whose value lands in Individual_Balls[9].
	/// PlayerPrefs.GetInt and GetFloat return 0 for an absent key, so a stat that was never saved
	/// shows as 0.
	/// </summary>
	void Indi_score_Main(){		
		// Only a true Aib1 refreshes row 0. While it is false, the row 0 labels are not cleared
		// and keep their previous text.
		if (Umpire_Script_Ref.GetComponent<UnpireAnim_script> ().Aib1) {
            Individual_Balls[0].GetComponent<UILabel>().text = PlayerPrefs.GetInt("AI" + 1 + "BS").ToString();
            Individual_Fours[0].GetComponent<UILabel>().text = PlayerPrefs.GetInt("AI" + 1 + "FS").ToString();
            Individual_Sixes[0].GetComponent<UILabel>().text = PlayerPrefs.GetInt("AI" + 1 + "SS").ToString();
            Individual_TotalScore[0].GetComponent<UILabel>().text = PlayerPrefs.GetInt("AI" + 1 + "TS").ToString();
            // The SR value is a float and is printed with float.ToString() with no rounding here,
            // so it can show several decimal places.
            Individual_strikeRunRate[0].GetComponent<UILabel>().text = PlayerPrefs.GetFloat("AI" + 1 + "SR").ToString();
		}
		// Rows 1 to 10 repeat the row 0 pattern. Each Aib flag is tested on its own, so any subset
		// of rows can refresh in the same frame.
		if (Umpire_Script_Ref.GetComponent<UnpireAnim_script> ().Aib2) {
			Individual_Balls [1].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 2 + "BS").ToString ();
			Individual_Fours [1].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 2 + "FS").ToString ();
			Individual_Sixes [1].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 2 + "SS").ToString ();
            Individual_TotalScore[1].GetComponent<UILabel>().text = PlayerPrefs.GetInt("AI" + 2 + "TS").ToString();
            Individual_strikeRunRate[1].GetComponent<UILabel>().text = PlayerPrefs.GetFloat("AI" + 2 + "SR").ToString();
        }
		if (Umpire_Script_Ref.GetComponent<UnpireAnim_script> ().Aib3) {
			Individual_Balls [2].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 3 + "BS").ToString ();
			Individual_Fours [2].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 3 + "FS").ToString ();
			Individual_Sixes [2].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 3 + "SS").ToString ();
            Individual_TotalScore[2].GetComponent<UILabel>().text = PlayerPrefs.GetInt("AI" + 3 + "TS").ToString();
            Individual_strikeRunRate[2].GetComponent<UILabel>().text = PlayerPrefs.GetFloat("AI" + 3 + "SR").ToString();
        }
		if (Umpire_Script_Ref.GetComponent<UnpireAnim_script> ().Aib4) {
			Individual_Balls [3].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 4 + "BS").ToString ();
			Individual_Fours [3].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 4 + "FS").ToString ();
			Individual_Sixes [3].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 4 + "SS").ToString ();
            Individual_TotalScore[3].GetComponent<UILabel>().text = PlayerPrefs.GetInt("AI" + 4 + "TS").ToString();
            Individual_strikeRunRate[3].GetComponent<UILabel>().text = PlayerPrefs.GetFloat("AI" + 4 + "SR").ToString();
        }
		if (Umpire_Script_Ref.GetComponent<UnpireAnim_script> ().Aib5) {
			Individual_Balls [4].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 5 + "BS").ToString ();
			Individual_Fours [4].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 5 + "FS").ToString ();
			Individual_Sixes [4].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 5 + "SS").ToString ();
            Individual_TotalScore[4].GetComponent<UILabel>().text = PlayerPrefs.GetInt("AI" + 5 + "TS").ToString();
            Individual_strikeRunRate[4].GetComponent<UILabel>().text = PlayerPrefs.GetFloat("AI" + 5 + "SR").ToString();
        }
		// Aib6 drives index 5, read from keys AI6BS through AI6SR.
		if (Umpire_Script_Ref.GetComponent<UnpireAnim_script> ().Aib6) {
			Individual_Balls [5].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 6 + "BS").ToString ();
			Individual_Fours [5].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 6 + "FS").ToString ();
			Individual_Sixes [5].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 6 + "SS").ToString ();
            Individual_TotalScore[5].GetComponent<UILabel>().text = PlayerPrefs.GetInt("AI" + 6 + "TS").ToString();
            Individual_strikeRunRate[5].GetComponent<UILabel>().text = PlayerPrefs.GetFloat("AI" + 6 + "SR").ToString();
        }
		if (Umpire_Script_Ref.GetComponent<UnpireAnim_script> ().Aib7) {
			Individual_Balls [6].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 7 + "BS").ToString ();
			Individual_Fours [6].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 7 + "FS").ToString ();
			Individual_Sixes [6].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 7 + "SS").ToString ();
            Individual_TotalScore[6].GetComponent<UILabel>().text = PlayerPrefs.GetInt("AI" + 7 + "TS").ToString();
            Individual_strikeRunRate[6].GetComponent<UILabel>().text = PlayerPrefs.GetFloat("AI" + 7 + "SR").ToString();
        }
		if (Umpire_Script_Ref.GetComponent<UnpireAnim_script> ().Aib8) {
			Individual_Balls [7].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 8 + "BS").ToString ();
			Individual_Fours [7].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 8 + "FS").ToString ();
			Individual_Sixes [7].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 8 + "SS").ToString ();
            Individual_TotalScore[7].GetComponent<UILabel>().text = PlayerPrefs.GetInt("AI" + 8 + "TS").ToString();
            Individual_strikeRunRate[7].GetComponent<UILabel>().text = PlayerPrefs.GetFloat("AI" + 8 + "SR").ToString();
        }
		if (Umpire_Script_Ref.GetComponent<UnpireAnim_script> ().Aib9) {
			Individual_Balls [8].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 9 + "BS").ToString ();
			Individual_Fours [8].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 9 + "FS").ToString ();
			Individual_Sixes [8].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 9 + "SS").ToString ();
            Individual_TotalScore[8].GetComponent<UILabel>().text = PlayerPrefs.GetInt("AI" + 9 + "TS").ToString();
            Individual_strikeRunRate[8].GetComponent<UILabel>().text = PlayerPrefs.GetFloat("AI" + 9 + "SR").ToString();
        }
		if (Umpire_Script_Ref.GetComponent<UnpireAnim_script> ().Aib10) {
			Individual_Balls [9].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 10 + "BS").ToString ();
			Individual_Fours [9].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 10 + "FS").ToString ();
			Individual_Sixes [9].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 10 + "SS").ToString ();
            Individual_TotalScore[9].GetComponent<UILabel>().text = PlayerPrefs.GetInt("AI" + 10 + "TS").ToString();
            Individual_strikeRunRate[9].GetComponent<UILabel>().text = PlayerPrefs.GetFloat("AI" + 10 + "SR").ToString();
        }
		// Aib11 is the last flag checked; it writes index 10 from keys AI11BS through AI11SR. A
		// twelfth element in these arrays gets no stats from this method.
		if (Umpire_Script_Ref.GetComponent<UnpireAnim_script> ().Aib11) {
			Individual_Balls [10].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 11 + "BS").ToString ();
			Individual_Fours [10].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 11 + "FS").ToString ();
			Individual_Sixes [10].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("AI" + 11 + "SS").ToString ();
            Individual_TotalScore[10].GetComponent<UILabel>().text = PlayerPrefs.GetInt("AI" + 11 + "TS").ToString();
            Individual_strikeRunRate[10].GetComponent<UILabel>().text = PlayerPrefs.GetFloat("AI" + 11 + "SR").ToString();
        }
	}
}
