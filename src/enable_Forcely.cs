using UnityEngine;

/// <summary>
/// The objects the computer's innings turns back on when it resumes after the batsmen's entry.
/// </summary>
public class enable_Forcely : MonoBehaviour
{
	public GameObject Ai_Batsman, MainCamera, player_Bowling;
	public GameObject[] clearGround;
}
