/*
 * On its first enabled frame, snaps the object to FrontPos. After a second it eases the object
 * toward BackPos for 3.5 seconds, then resets its flags and disables itself.
 */
using UnityEngine;

public class GoBack : MonoBehaviour {

	public Vector3 BackPos;
	public Vector3 FrontPos;
	bool Once;
	bool go;
	
	// Update is called once per frame
	void Update () {
		if (!Once) {

			Once = true;
			gameObject.transform.localPosition = FrontPos;
			Invoke("Startback",1f);
		}

		if (go) {

			// Each frame covers a deltaTime-scaled share of the remaining gap, so the movement
			// slows near BackPos and may never land on it exactly.
			gameObject.transform.localPosition=Vector3.Lerp(gameObject.transform.localPosition,BackPos,1.5f*Time.deltaTime);
		}
	}
	void Startback(){

		go = true;
		Invoke ("Over", 3.5f);
	}
	void Over(){
	
		go = false;
		// Clearing Once means that enabling the component again replays the whole sequence from
		// FrontPos.
		Once = false;
		enabled = false;
	}
}
