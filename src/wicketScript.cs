using UnityEngine;

/// <summary>
/// The stumps while the player bats: a ball ("Ball") that hits them is a wicket. The stumps fall,
/// "Out" is marked, and the next batsman's entry (Batsman_Entry, which carries Suicide_Time) begins.
/// Check_Four holds the stumps inert while a hit ball travels.
/// </summary>
public class wicketScript : MonoBehaviour
{
	public GameObject Batsman_Entry;

	private void OnCollisionEnter(Collision col)
	{
		if (enabled && col.collider.tag == "Ball" && !GameObject.FindGameObjectWithTag("Reset").GetComponent<UnpireAnim_script>().Is_AiBatting)
		{
			enabled = false;
			PlayerPrefs.SetInt("Out", 1);
			GetComponent<Animator>().Play("Out");
			Batsman_Entry.SetActive(true);
		}
	}
}
