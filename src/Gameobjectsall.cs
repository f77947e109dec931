using UnityEngine;

/// <summary>
/// Every object of the match view, so the innings-break chart can hide them all at once.
/// </summary>
public class Gameobjectsall : MonoBehaviour
{
	public GameObject[] allStufThuss;
}
