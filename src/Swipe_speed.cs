using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Measures swipe speed in pixels per second, press to release, and shows it in Display.
/// </summary>
public class Swipe_speed : MonoBehaviour {

	public static Swipe_speed swipe_speed_reference;

	public Vector2 startpos;
	public Vector2 endpos;
	public float starttime;
	public float difftime;
	public float distance;
	public float speed;

	public Text Display;
	// Use this for initialization
	void Start () {
		resetonstart ();
	}

	void resetonstart()
	{
		swipe_speed_reference = this;
	}
	// Update is called once per frame
	void Update () {



		if(Input.touchCount > 0 )
		{
				if (Input.GetTouch (0).phase == TouchPhase.Began) {
				
					startpos = Input.GetTouch (0).position;
					starttime = Time.time;
				}
		}
		if (Input.touchCount > 0) {
				if (Input.GetTouch (0).phase == TouchPhase.Ended) {
			
					endpos = Input.GetTouch (0).position;
					difftime = Time.time - starttime;
					distance = Vector2.Distance (startpos, endpos);
					speed = distance / difftime;
					Display.text = speed.ToString ();
					starttime = 0;
				}	
		}

	
		// On phones Unity also simulates the mouse from touch by default, so the mouse path runs
		// only while no touch is down; a touch is timed by its own path above.
		if (Input.GetMouseButtonDown(0) && Input.touchCount == 0)
		{
			startpos= new Vector2(Input.mousePosition.x, Input.mousePosition.y);
			starttime = Time.time;
		}
	
		if (Input.GetMouseButtonUp(0) && Input.touchCount == 0)
		{
			
			endpos= new Vector2(Input.mousePosition.x, Input.mousePosition.y);
			 difftime = Time.time-starttime;
			 distance = Vector2.Distance(startpos,endpos);
			// A press and release in the same frame take no time, so no speed is shown for them.
			if (difftime > 0) {
				speed = distance / difftime;
				Display.text =  speed.ToString();
			}
			starttime = 0;
		}
	}
}
