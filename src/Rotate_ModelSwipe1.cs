/*
 * Spins the object by horizontal mouse drag, about the back axis or, with yaxis set, the down
 * axis; Start first sets a fixed orientation.
 */
using UnityEngine;

public class Rotate_ModelSwipe1 : MonoBehaviour
{
	public bool yaxis;
	public float SwipeSpeed = 200.0f;
	public void Start()
	{
		resetonstart ();
	}
	void OnMouseDrag()
	{
		// With SwipeSpeed 200, a mouse X delta of 0.1 turns about 6.46 degrees.
		float speed = (Input.GetAxis ("Mouse X") * SwipeSpeed * Mathf.Deg2Rad)*18.5f;

		if (!yaxis) {
			transform.Rotate (Vector3.back, -speed);
		} else if (yaxis) {
			transform.Rotate (Vector3.down, speed);
		}

	}

	public void resetonstart()
	{
		if (!yaxis) {
			gameObject.transform.rotation = Quaternion.Euler (111.9f, -80.6f, 82f);
		} else if (yaxis) {
			gameObject.transform.rotation = Quaternion.Euler (0f, -89.29f, 0f);
		}
	}
}
