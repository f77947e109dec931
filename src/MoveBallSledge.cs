/*
 * Each activation snaps the ball to oldpos, eases it toward Destination for two seconds, then
 * deactivates it.
 */
using UnityEngine;

public class MoveBallSledge : MonoBehaviour
{
	public GameObject Destination;

	public Vector3 oldpos;

	private bool Once;

	private bool Go;

	private bool Use;

	private void Update()
	{
		if (!this.Once)
		{
			this.Once = true;
			gameObject.transform.position = this.oldpos;
			Invoke("Stop", 2f);
		}
		if (this.Once)
		{
			// Covers 1.5 × deltaTime of the remaining gap each frame, so it slows near
			// Destination.
			gameObject.transform.position = Vector3.Lerp(gameObject.transform.position, this.Destination.transform.position, 1.5f * Time.deltaTime);
		}
	}

	private void Stop()
	{
		this.Once = false;
		gameObject.SetActive(false);
	}
}
