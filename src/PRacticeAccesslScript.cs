using UnityEngine;

/// <summary>
/// The way from the main menu into batting practice.
/// </summary>
public class PRacticeAccesslScript : MonoBehaviour
{
	public GameObject Mainmenu, Video, Practice_Screen;

	/// <summary>Marks practice ("Practice" 1) and swaps the main menu for the practice screen.</summary>
	public void Mainmenu_TO_Practice()
	{
		PlayerPrefs.SetInt("Practice", 1);
		Mainmenu.SetActive(false);
		Video.SetActive(false);
		Practice_Screen.SetActive(true);
	}
}
