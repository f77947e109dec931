/*
 * Follows the Ball-tagged object found in Start, sitting offset from it and turned to face it each
 * frame.
 */
using UnityEngine;
public class LookBall : MonoBehaviour {
	public GameObject Ball_;
	
	void Start () {
	resetonstart();
	}

	
	void Update ()
	{
	   transform.position = new Vector3(Ball_.transform.position.x,Ball_.transform.position.y,Ball_.transform.position.z);
	   // Offset (-5, +10, -5): a ball at (0, 1, 20) places this object at (-5, 11, 15).
	   transform.position = new Vector3(transform.position.x-5,transform.position.y + 10,transform.position.z-5);
	   transform.LookAt(Ball_.transform.position);
	}
	void resetonstart()
	{

		Ball_ = GameObject.FindGameObjectWithTag("Ball");
	}
}
