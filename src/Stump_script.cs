/*
 * Turns this object toward the object tagged Ball every frame and keeps Real_Bowler hidden while
 * it runs. It disables itself 0.3 s after each enabling, which ends both.
 */
using UnityEngine;

public class Stump_script : MonoBehaviour {
	public GameObject Ball;
	public GameObject Real_Bowler;
	public  bool Once_exe;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		if (!Once_exe) {
			Once_exe = true;
			Invoke ("Suicide", .3f);
		}

		Ball = GameObject.FindGameObjectWithTag ("Ball");
		transform.rotation =Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(Ball.transform.position - transform.position ), 150*Time.deltaTime);

		if (this.gameObject.activeSelf) {
			Real_Bowler.SetActive (false);
		}

	}

	void Suicide()
	{
		Once_exe = false;
		this.enabled = false;
	}
}
