using UnityEngine;

/// <summary>
/// The umpire's match state: who bats, the computer's wickets and boundaries, the scorecard objects,
/// and the stores that keep each innings of a test match under its keys.
/// </summary>
public partial class UnpireAnim_script : MonoBehaviour
{
	public static UnpireAnim_script umpireAnim_refrence;

	/// <summary>True while the computer bats and the player bowls.</summary>
	public bool Is_AiBatting;
	public int Total_wickets;
	public bool Its_Four;
	public bool First_BTman, Second_BTman;
	public int Opnt_batsman1_4s, Opnt_batsman1_6s, Opnt_batsman2_4s, Opnt_batsman2_6s;
	/// <summary>PlayerN / AibN: the player's / the computer's batsman N has a card to show.</summary>
	public bool Player1, Player2, Player3, Player4, Player5, Player6, Player7, Player8, Player9, Player10, Player11;
	public bool Aib1, Aib2, Aib3, Aib4, Aib5, Aib6, Aib7, Aib8, Aib9, Aib10, Aib11;

	public GameObject Main_Camera, Umpire_Camera1, Umpire_Camera2, Umpire_Camera3, Umpire_Camera4;
	public GameObject Bats_Men_Out_Camera, Bats_men_Out_Reaction, out_Batsman_details, Bats_Man_Out_Name;
	public GameObject out_btsMan_runs, out_btsMan_balls, out_btsMan_4s, out_btsMan_6s, out_btsMan_StrikeRate;
	public GameObject Score_Board_ui, Score_ui, Loft_button, Balls0_DayNum;
	public GameObject[] Result;
	public GameObject[] Ui_Stuff;
	public GameObject BreakDispUIMainOpnt, BreaktimedispWicketsOpnt, BreaktimedispRunsTotalOpnt, breakDispOversOpnt, breakDispOversRefOpnt;
	public GameObject CurrentBowlerOpnt, CurrentBowlerRefOpnt;
	public GameObject CurrentBatsman1nameOpnt, CurrentBatsman1nameRefOpnt, CurrentBatsman2nameOpnt, CurrentBatsman2nameRefOpnt;
	public GameObject CurrentBatsman1RunsOpnt, CurrentBatsman1RunsRefOpnt, CurrentBatsman2RunsOpnt, CurrentBatsman2RunsRefOpnt;
	public GameObject CurrentBatsman1ballsOpnt, CurrentBatsman1ballsRefOpnt, CurrentBatsman2ballsOpnt, CurrentBatsman2ballsRefOpnt;

	private void Awake()
	{
		umpireAnim_refrence = this;
	}

	/// <summary>
	/// Books a boundary once Check_Four flags one (Its_Four, 148 units out): a lofted shot
	/// (Temporery_Loft.loftpreseed) is a six, any other a four. The runs go to the batting side's
	/// total and its batsman on strike (and his label), the boundary is marked for the runners ("Its_4"/"Its_6" for
	/// the player, "AI4"/"AI6" for the computer, so no single is run on top), and the umpire signals.
	/// </summary>
	private void Update()
	{
		if (!Its_Four)
		{
			return;
		}
		Its_Four = false;
		bool six = Temporery_Loft.loftpreseed;
		int runs = six ? 6 : 4;
		if (Is_AiBatting)
		{
			Select_AiBatsManOwn side = Select_AiBatsManOwn.Select_AiBatsManOwn_Reference;
			PlayerPrefs.SetInt("Totalscore", PlayerPrefs.GetInt("Totalscore") + runs);
			string striker = side.Opnt_BatsMan1_isstriker ? "OpntBt1Ind" : "OpntBt2Ind";
			PlayerPrefs.SetInt(striker, PlayerPrefs.GetInt(striker) + runs);
			GameObject label = side.Opnt_BatsMan1_isstriker ? side.Opnt_batM1_indvdl_score_UI : side.Opnt_batM2_indvdl_score_UI;
			label.GetComponent<UILabel>().text = PlayerPrefs.GetInt(striker).ToString();
			if (side.Opnt_BatsMan1_isstriker)
			{
				Opnt_batsman1_4s += six ? 0 : 1;
				Opnt_batsman1_6s += six ? 1 : 0;
			}
			else
			{
				Opnt_batsman2_4s += six ? 0 : 1;
				Opnt_batsman2_6s += six ? 1 : 0;
			}
			PlayerPrefs.SetInt(six ? "AI6" : "AI4", 1);
			side.Main_Total_scoe.GetComponent<UILabel>().text = PlayerPrefs.GetInt("Totalscore").ToString();
		}
		else
		{
			Ai_Ball_Fall_set batting = Ai_Ball_Fall_set.Aiballfallset_reference;
			batting.Credit(runs);
			string count = batting.StrikerKey + (six ? "SS" : "FS");
			PlayerPrefs.SetInt(count, PlayerPrefs.GetInt(count) + 1);
			PlayerPrefs.SetInt(six ? "Its_6" : "Its_4", 1);
		}
		Umpire_Camera1.SetActive(true);
	}

	/// <summary>Marks the computer's striker ("AiStrike") out on the opponent's player list.</summary>
	private void Set_As_out()
	{
		MarkOut(PlayerPrefs.GetInt("AiStrike"));
	}

	/// <summary>Marks the computer's non-striker ("AiNonStrike") out on the opponent's player list.</summary>
	private void Set_As_out1()
	{
		MarkOut(PlayerPrefs.GetInt("AiNonStrike"));
	}

	private void MarkOut(int slot)
	{
		Total_wickets++;
		GetType().GetField("Aib" + slot)?.SetValue(this, true);
		GameObject name = Select_AiBatsManOwn.Select_AiBatsManOwn_Reference.Players_names[slot - 1];
		name.GetComponent<UISprite>().spriteName = "Out";
	}

	// The eight stores below keep one innings of a test match each: the opponent's runs ("Totalscore")
	// and wickets, or the player's runs (Ai_Ball_Fall_set.Total_Score_) and wickets ("BTWickets").
	// The digit after TFIOR/TFIPR counts the match's innings; To1-To4 / TP1-TP4 mark a stored innings,
	// which later calls leave as it was.

	public void Set_Flag_for_OponentIngsSetFirst()
	{
		StoreOpponent("", "To1");
	}

	public void Set_Flag_for_OponentIngsSetSecond()
	{
		StoreOpponent("1", "To2");
	}

	public void storeThirdScoreOppent()
	{
		StoreOpponent("2", "To3");
	}

	public void storeForthScoreOppent()
	{
		StoreOpponent("3", "To4");
	}

	public void set_Flag_For_Player_InningsFirst()
	{
		StorePlayer("", "TP1");
	}

	public void set_Flag_For_Player_InningsSecond()
	{
		StorePlayer("1", "TP2");
	}

	public void StoreThirdScorePlayer()
	{
		StorePlayer("2", "TP3");
	}

	public void StoreForthScorePlayer()
	{
		StorePlayer("3", "TP4");
	}

	private void StoreOpponent(string innings, string flag)
	{
		if (PlayerPrefs.GetInt(flag) == 0)
		{
			PlayerPrefs.SetInt("TFIOR" + innings, PlayerPrefs.GetInt("Totalscore"));
			PlayerPrefs.SetInt("TFIOW" + innings, Total_wickets);
			PlayerPrefs.SetInt(flag, 1);
		}
	}

	private void StorePlayer(string innings, string flag)
	{
		if (PlayerPrefs.GetInt(flag) == 0)
		{
			PlayerPrefs.SetInt("TFIPR" + innings, Ai_Ball_Fall_set.Total_Score_);
			PlayerPrefs.SetInt("TFIPW" + innings, PlayerPrefs.GetInt("BTWickets"));
			PlayerPrefs.SetInt(flag, 1);
		}
	}

	/// <summary>
	/// The day's balls are used up: shows which day of the test match ended ("DayT" counts them) and
	/// hides the scoreboard and umpire views until the next day is set up.
	/// </summary>
	public void Ball0_SetFlag()
	{
		Balls0_DayNum.GetComponent<UILabel>().text = "Day " + (PlayerPrefs.GetInt("DayT") + 1) + " Completed";
		Balls0_DayNum.SetActive(true);
		PlayerPrefs.SetInt("DayT", PlayerPrefs.GetInt("DayT") + 1);
		Score_ui.SetActive(false);
		Score_Board_ui.SetActive(false);
		Umpire_Camera1.SetActive(false);
		Umpire_Camera2.SetActive(false);
		Umpire_Camera3.SetActive(false);
		Umpire_Camera4.SetActive(false);
	}
}
