using UnityEngine;

public class SpriteChangeCheck : MonoBehaviour {

	/// <summary>
	/// Has no logic of its own; it only holds a reference.
	/// </summary>
	public GameObject Sprites;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		

	}
}
