using UnityEngine;

/// <summary>
/// Leaves team selection for the toss: hides the selection screen and removes itself from view.
/// </summary>
public class SwitchToGame : MonoBehaviour
{
	public GameObject Selection_UI;
	public GameObject Toss_UI;

	public void Suicide()
	{
		Selection_UI.SetActive(false);
		Toss_UI.SetActive(true);
		gameObject.SetActive(false);
	}
}
