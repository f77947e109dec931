using UnityEngine;

/// <summary>
/// The aiming arrows of the player's bowling.
/// </summary>
public class DirectionScript : MonoBehaviour
{
	public GameObject[] Directions;

	/// <summary>Hides every aiming arrow.</summary>
	public void Off_All_Reset()
	{
		for (int i = 0; i < Directions.Length; i++)
		{
			Directions[i].SetActive(false);
		}
	}
}
