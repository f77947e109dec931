/*
 * Each frame, while the Reset-tagged object's UnpireAnim_script reports Is_AiBatting, this turns
 * off the box collider, or else the capsule collider and gravity. BoxColliderHere takes
 * precedence, and nothing here turns them back on.
 */
using UnityEngine;

public class WicketsErrorAiBatting : MonoBehaviour {

	public bool BoxColliderHere;
	public bool CapsuleColliderHere;


	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(GameObject.FindGameObjectWithTag("Reset").GetComponent<UnpireAnim_script>().Is_AiBatting)
		{
			if(BoxColliderHere)
			{
				this.GetComponent<BoxCollider>().enabled = false;
			}
			else if(CapsuleColliderHere)
			{
				this.GetComponent<Rigidbody>().useGravity = false;
				this.GetComponent<CapsuleCollider>().enabled = false;
			}
		}
	}
}
