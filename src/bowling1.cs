using UnityEngine;

public class bowling1 : MonoBehaviour 
{
	public GameObject obj,target;

	public float speed;

	// Use this for initialization
	void Start ()
	{
		  resetonstart();
	}

	void resetonstart()
	{
		// The ball spawns at this object's pose and is pushed toward the target with a force of
		// length speed. The direction is in world space, so the ball's rotation does not turn it.
		GameObject clone=Instantiate(obj,this.transform.position , this.transform.rotation)as GameObject;
		clone.transform.name ="Ball";

		Vector3 dirVec =  target.transform.position - clone.transform.position;
		dirVec=dirVec.normalized;
		clone.GetComponent<Rigidbody>().AddForce(dirVec * speed);
		
	}

}
