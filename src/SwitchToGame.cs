using UnityEngine;

/// <summary>
/// Leaves the toss for the match once the sides are chosen: a new match begins with the side the
/// toss chose batting ("bat" 2: the computer's), the toss view goes, the match view comes, and this
/// object switches itself off.
/// </summary>
public class SwitchToGame : MonoBehaviour
{
	public GameObject Toss_UI;
	public GameObject Game_UI;

	public void Suicide()
	{
		GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>().New_Match(PlayerPrefs.GetInt("bat") == 2);
		Toss_UI.SetActive(false);
		Game_UI.SetActive(true);
		gameObject.SetActive(false);
	}
}
