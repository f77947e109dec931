/*
 * Spins this model about its local up axis as the mouse drags across its collider, after Start
 * sets a fixed -133.5 degree yaw.
 */
using UnityEngine;
using UnityEngine.UI;

public class Rotate_ModelSwipe : MonoBehaviour
{
	public float SwipeSpeed = 200.0f;
		
	void Start()
	{
		resetonstart();
	}

	void OnMouseDrag()
	{
		print("OnMouseDragWorking");
		// A mouse delta of 1 gives about 64.6 degrees.
		float rotX = Input.GetAxis("Mouse X")*SwipeSpeed*Mathf.Deg2Rad*18.50f;
		transform.Rotate(Vector3.up, -rotX);
	}

	public void resetonstart()
	{
		gameObject.transform.rotation = Quaternion.Euler (0, -133.5f, 0);
	}
}
