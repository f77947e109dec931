using UnityEngine;

/// <summary>
/// Gives the player's team, picked at the toss, its batting styles.
/// </summary>
public class Cricketers_Counts : MonoBehaviour
{
	/// <summary>The object that carries the player's Bats_Man_SelecionScript.</summary>
	public GameObject Players_Data;

	/// <summary>Sets each of the player's batsmen to left-handed (true) or right-handed at random.</summary>
	public void AssignBattingStyle()
	{
		bool[] styles = Players_Data.GetComponent<Bats_Man_SelecionScript>().Player_RightLeftBtngStyle;
		for (int i = 0; i < styles.Length; i++)
		{
			styles[i] = Random.Range(0, 2) == 1;
		}
	}
}
