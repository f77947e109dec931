/*
 * Each frame turns this object toward an object tagged Ball, if one exists; otherwise it keeps its
 * orientation.
 */
using UnityEngine;

public class looktarger : MonoBehaviour 
{

	public Transform target;
	
	// Update is called once per frame
	void Update () 
	{	
		GameObject ball = GameObject.FindGameObjectWithTag ("Ball");
		if (ball != null && ball.transform != null) 
		{
		   target= ball.transform;
		   transform.LookAt (target);

		}
		
	}
}
