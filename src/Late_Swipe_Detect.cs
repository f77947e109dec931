/*
 * Reacts to trigger entries by a Ball-tagged collider only while the umpire script's Is_AiBatting
 * flag is false.
 */
using UnityEngine;
public class Late_Swipe_Detect : MonoBehaviour
{

	public GameObject IsIt_AiBatting;

	void OnTriggerEnter(Collider col_Info)
    {
		if(col_Info.transform.tag=="Ball" && !IsIt_AiBatting.GetComponent<UnpireAnim_script>().Is_AiBatting)
		{
		}


	}


}
