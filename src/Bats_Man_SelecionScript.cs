using UnityEngine;

/// <summary>
/// The player's batting order: eleven names, each batsman's style (true is left-handed), and the
/// entry of the next batsman after a wicket.
/// </summary>
public class Bats_Man_SelecionScript : MonoBehaviour
{
	public GameObject[] Players_names;
	public bool[] Player_RightLeftBtngStyle;

	/// <summary>
	/// The batsmen walk in. At the start of the innings the openers are in already; after a wicket
	/// ("Out", which this clears) the batsman who was out (the striker while
	/// Ai_Ball_Fall_set.B1_Indi_score is set, else the non-striker) gets his card shown and is replaced
	/// by the next in the order, one past the higher of "Striker" and "NonStriker". The tenth wicket
	/// leaves no one to come in: the side is all out ("AiOuts").
	/// </summary>
	public void BatsMan_entry()
	{
		if (PlayerPrefs.GetInt("Out") != 1)
		{
			return;
		}
		PlayerPrefs.SetInt("Out", 0);
		string outKey = Ai_Ball_Fall_set.Aiballfallset_reference.B1_Indi_score ? "Striker" : "NonStriker";
		int outSlot = PlayerPrefs.GetInt(outKey);
		UnpireAnim_script umpire = GameObject.FindGameObjectWithTag("Reset").GetComponent<UnpireAnim_script>();
		umpire.GetType().GetField("Player" + (outSlot + 1))?.SetValue(umpire, true);
		PlayerPrefs.SetInt("BTWickets", PlayerPrefs.GetInt("BTWickets") + 1);
		if (PlayerPrefs.GetInt("BTWickets") == 10)
		{
			PlayerPrefs.SetInt("AiOuts", 1);
			return;
		}
		int next = Mathf.Max(PlayerPrefs.GetInt("Striker"), PlayerPrefs.GetInt("NonStriker")) + 1;
		PlayerPrefs.SetInt(outKey, next);
	}
}
