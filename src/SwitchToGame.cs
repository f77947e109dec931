using UnityEngine;

/// <summary>
/// Leaves the toss for the match once the sides are chosen: the toss view goes, the match view
/// comes, and this object switches itself off.
/// </summary>
public class SwitchToGame : MonoBehaviour
{
	public GameObject Toss_UI;
	public GameObject Game_UI;

	public void Suicide()
	{
		Toss_UI.SetActive(false);
		Game_UI.SetActive(true);
		gameObject.SetActive(false);
	}
}
