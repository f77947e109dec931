using UnityEngine;

/// <summary>
/// The match camera's follow of the ball; targetchange is cleared once the ball is hit.
/// </summary>
public class smoothfollowball : MonoBehaviour
{
	public bool targetchange;
}
