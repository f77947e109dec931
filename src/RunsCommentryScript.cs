/*
 * Plays a random runs-commentary clip, enabling the audio source first.
 */
using UnityEngine;

public class RunsCommentryScript : MonoBehaviour {
	public AudioClip[] RunnsCommentry;
	public AudioSource  Commentry;
	public void RunsClick()
	{
		// Integer Random.Range excludes the upper bound, so the index stays in range.
		int Random1 = Random.Range (0, RunnsCommentry.Length);
		Commentry.clip = RunnsCommentry [Random1];
		Commentry.enabled = true;
		Commentry.Play ();
	}
}
