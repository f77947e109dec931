/*
 * While an object named Insta_Ball exists, each frame schedules enabling this object's
 * Feilding_script 1.2 seconds later; once limits it to one time.
 */
using UnityEngine;

public class Insta_Ball_throw : MonoBehaviour
{
    public bool once;

	void Update ()
	{
	   if(GameObject.Find("Insta_Ball")!=null)
		{
		   Invoke("Assign_Feilder",1.2f);
		}

	}
	void Assign_Feilder()
	{
	  if(!once)
		{
		  once=true;
		  this.gameObject.GetComponent<Feilding_script>().enabled=true;
		}
	}
 }
