using UnityEngine;

/// <summary>
/// The computer's batting side on the player's bowling screen: its eleven names, which of the two
/// batsmen at the crease is on strike and which one a wicket would remove, and their score labels.
/// The OK of bowler selection puts the chosen pair ("AiStrike", "AiNonStrike") in and starts the ball.
/// </summary>
public class Select_AiBatsManOwn : MonoBehaviour
{
	public static Select_AiBatsManOwn Select_AiBatsManOwn_Reference;

	public GameObject[] Players_names;
	public GameObject Opnt_Batsman1, Opnt_Batsman2;
	public GameObject Opnt_batM1_indvdl_score_UI, Opnt_batM2_indvdl_score_UI;
	public GameObject Opnt1_balls_UI, Opnt2_balls_UI;
	public GameObject Batsman1_Star, Batsman2_Star;
	public GameObject Main_Total_scoe, Opponent_Score, Opponent_Score_Board, Opnt_Player_Data_UI;
	public bool Opnt_BatsMan1_isstriker = true;
	public bool Opnt_BatsMan2_isstriker;
	public bool batsman1_gngto_out, batsman2_gngto_out;
	public int Active_Batsman1 = 1;
	public int Active_Batsman2;
	/// <summary>Set once a run has been booked for the ball in play, so it is not booked twice.</summary>
	public bool Error_use;

	private void Awake()
	{
		Select_AiBatsManOwn_Reference = this;
	}

	/// <summary>
	/// Names the two batsmen from their batting slots, shows their runs, their balls and the total,
	/// hides the player list and sets the field up for the next ball.
	/// </summary>
	public void Ok_Btn_bowlerselection()
	{
		Opnt_Batsman1.GetComponent<UILabel>().text = Players_names[Mathf.Max(PlayerPrefs.GetInt("AiStrike"), 1) - 1].GetComponent<UILabel>().text;
		Opnt_Batsman2.GetComponent<UILabel>().text = Players_names[Mathf.Max(PlayerPrefs.GetInt("AiNonStrike"), 1) - 1].GetComponent<UILabel>().text;
		Opnt_batM1_indvdl_score_UI.GetComponent<UILabel>().text = PlayerPrefs.GetInt("OpntBt1Ind").ToString();
		Opnt_batM2_indvdl_score_UI.GetComponent<UILabel>().text = PlayerPrefs.GetInt("OpntBt2Ind").ToString();
		Opnt1_balls_UI.GetComponent<UILabel>().text = "(" + Bowl_anim.Bowl_Anim_Reference.opnt1_balls + ")";
		Opnt2_balls_UI.GetComponent<UILabel>().text = "(" + Bowl_anim.Bowl_Anim_Reference.opnt2_balls + ")";
		Main_Total_scoe.GetComponent<UILabel>().text = PlayerPrefs.GetInt("Totalscore").ToString();
		batsman1_gngto_out = false;
		batsman2_gngto_out = false;
		Error_use = false;
		Batsman1_Star.SetActive(Opnt_BatsMan1_isstriker);
		Batsman2_Star.SetActive(Opnt_BatsMan2_isstriker);
		Opnt_Player_Data_UI.SetActive(false);
		Opponent_Score.SetActive(true);
		Opponent_Score_Board.SetActive(true);
		GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().Ai_NextBall();
	}
}
