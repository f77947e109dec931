/*
 * At start, pushes its ball horizontally by (xvalue, 0, zvalue) × ballspeed. The first hit on an
 * object named Ground adds one random sideways push, tracked by a static flag shared by all
 * instances.
 */
using UnityEngine;

public class pacebowling : MonoBehaviour 
{
	public static bool groundtouch;

	public float ballspeed,xvalue,zvalue;

	void Start () 
	{
		resetonstart();
	}

	void resetonstart()
	{
		bowlingball ();

		groundtouch = false;
	}

   void bowlingball()
	{
		Vector3 og = new Vector3(xvalue , 0 , zvalue );
		GetComponent<Rigidbody>().AddForce(og * ballspeed);
	}
	void OnCollisionEnter(Collision col)
	{
		if (col.collider.name == "Ground" && !groundtouch) 
		{
			GetComponent<Rigidbody>().AddForce(Vector3.right * Random.Range(-1f,1f)* ballspeed * 2);
			groundtouch = true;
		}
	}
}
