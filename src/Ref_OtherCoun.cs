using UnityEngine;

/// <summary>
/// The country carousel: every country object (each with Select_team and Oppenent_TeamSelection)
/// and the "done" marker shown for a country once it is picked.
/// </summary>
public class Ref_OtherCoun : MonoBehaviour
{
	public GameObject[] Other_Coun;
	public GameObject[] Selection_Donr_BG;
}
