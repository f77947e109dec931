/*
 * Moves this object each frame toward a target chosen by index i, taken from the AI fall positions
 * or from the ring's stored ball positions depending on whether the AI is batting. The first frame
 * picks the target, shows the banner and hides the loft button; arrival hands control to
 * Move_InZy.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tragectory_scriptBall : MonoBehaviour {
	/// <summary>
	/// Set once the target has been picked, and cleared on arrival so re-enabling repeats the
	/// setup.
	/// </summary>
	private bool once;
	public float speed;
	public float Distance;
	public Vector3 Destination;
	public int i;
	public GameObject Ring_Ref;
	public GameObject loftbutton;
	void Update () {
		GetComponent<TrailRenderer> ().time = 1000;
		if (!once) {
			once = true;
			if (!GameObject.FindGameObjectWithTag ("Reset").GetComponent <UnpireAnim_script>().Is_AiBatting)
			{
				
				Destination = Ai_Ball_Fall_set.Aiballfallset_reference.ball_Fall_Position_store[i];

				GameObject.FindGameObjectWithTag ("Add").GetComponent<AndroidAdMobBanner>().ShowBanner();

			}
			else if(GameObject.FindGameObjectWithTag ("Reset").GetComponent <UnpireAnim_script>().Is_AiBatting)
			{
				Destination = Ring_Ref.GetComponent<Player_Move_WRT_Ring>().Ball_positions_store[i];
				GameObject.FindGameObjectWithTag ("Add").GetComponent<AndroidAdMobBanner>().ShowBanner();
			}
			loftbutton.SetActive (false);
		}
		// The Lerp fraction grows by 0.009 per frame, so the approach speeds up; once it reaches
		// 1, Lerp lands exactly on Destination.
		speed = speed + 0.009f;
		gameObject.transform.position = Vector3.Lerp (gameObject.transform.position, Destination, speed);
		Distance =Vector3.Distance (gameObject.transform.position, Destination);
		if(Distance<0.5f){
	                gameObject.GetComponent<AudioSource>().enabled =true;
			gameObject.GetComponent<AudioSource>().Play();
			gameObject.GetComponent<Move_InZy>().enabled = true; 
			once = false;

			this.enabled = false;

			
		}
		
	}
}
