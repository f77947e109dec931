using UnityEngine;

/// <summary>
/// The stumps: a ball ("Ball") that hits them is a wicket and the stumps fall. While the player bats,
/// "Out" is marked and the next batsman's entry (Batsman_Entry, which carries Suicide_Time) begins;
/// while the computer bats, the umpire gives its batsman out (AI_Out_Cutscene) in place of the ball's
/// own end (Reset_All.Ai_BallOver), and at the tenth wicket the side is all out ("AiOuts").
/// Check_Four holds the stumps inert while a hit ball travels.
/// </summary>
public class wicketScript : MonoBehaviour
{
	public GameObject Batsman_Entry;

	private void OnCollisionEnter(Collision col)
	{
		if (!enabled || col.collider.tag != "Ball")
		{
			return;
		}
		enabled = false;
		GetComponent<Animator>().Play("Out");
		UnpireAnim_script umpire = GameObject.FindGameObjectWithTag("Reset").GetComponent<UnpireAnim_script>();
		if (umpire.Is_AiBatting)
		{
			umpire.GetComponent<Reset_All>().CancelInvoke("Ai_BallOver");
			if (umpire.Total_wickets == 9)
			{
				umpire.Total_wickets = 10;
				PlayerPrefs.SetInt("AiOuts", 1);
			}
			umpire.AI_Out_Cutscene();
			return;
		}
		PlayerPrefs.SetInt("Out", 1);
		Batsman_Entry.SetActive(true);
	}
}
