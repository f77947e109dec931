using UnityEngine;

/// <summary>
/// The set-up of the player's bowling: the start panel, and the bowler of the chosen type.
/// </summary>
public class BowlingStartUI : MonoBehaviour
{
	public static BowlingStartUI bowlingstartuiref;

	public GameObject Start_Panel;

	private void Awake()
	{
		bowlingstartuiref = this;
	}

	/// <summary>
	/// Shows the bowling start panel again; while the computer bats (after a sledging scene), its
	/// batsman is back at the crease.
	/// </summary>
	public void Start()
	{
		bowlingstartuiref = this;
		Start_Panel.SetActive(true);
		Reset_All reset = GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>();
		if (reset.GetComponent<UnpireAnim_script>().Is_AiBatting)
		{
			reset.Ai_BatsMan_main.SetActive(true);
		}
	}

	/// <summary>
	/// Shows only the bowler that "LeftHB" chose: 0 right-arm, 1 left-arm, 2 left spin, 3 right spin.
	/// </summary>
	public void OnLeftORRight()
	{
		Reset_All reset = GameObject.FindGameObjectWithTag("Reset").GetComponent<Reset_All>();
		int type = PlayerPrefs.GetInt("LeftHB");
		reset.RightHandBowlerJoint.SetActive(type == 0);
		reset.RightHandBowlerMesh.SetActive(type == 0);
		reset.LefthandBowler.SetActive(type == 1);
		reset.SpinLeftBowler.SetActive(type == 2);
		reset.SpinRightBowler.SetActive(type == 3);
	}
}
