using UnityEngine;

/// <summary>
/// Holds only an Umpire reference set in the Inspector; Start and Update do nothing.
/// </summary>
public class BgSound : MonoBehaviour {
	public GameObject Umpire;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
