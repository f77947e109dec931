using UnityEngine;

public class bowlingindicator2 : MonoBehaviour 
{

	public GameObject curr;
	public Vector3 pos;
	// Use this for initialization
	void Start () 
	{
		 
	}
	
	// Update is called once per frame
	void Update () 
	{	
		pos.x=Input.mousePosition.x;
		pos.y=0;
		// Mouse screen y is put into z, and the depth passed to ScreenToWorldPoint is 0.
		pos.z=Input.mousePosition.y;
		curr.transform.position=Camera.main.ScreenToWorldPoint(pos);
	}
}
