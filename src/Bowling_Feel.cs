/*
 * Each frame hides Bowler_Ball and glides this object toward Destination, then hides its own mesh
 * and stops once within 0.7 units.
 */
using UnityEngine;

public class Bowling_Feel : MonoBehaviour {
	public GameObject Destination;
	public GameObject Bowler_Ball;
	bool go=false;
	float distance_to_destination;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		Bowler_Ball.SetActive(false);
		distance_to_destination=Vector3.Distance(gameObject.transform.position,Destination.transform.position);
		print(distance_to_destination);
		
		if(distance_to_destination>0.7f)
		{
			// Moves 20% of the remaining gap per frame, so a gap of 10 units becomes 8, then 6.4.
			gameObject.transform.position=Vector3.Lerp(gameObject.transform.position ,Destination.transform.position,0.2f);
		}
		else{
			gameObject.GetComponent<MeshRenderer>().enabled=false;
			this.enabled=false;
		}
	}
}
