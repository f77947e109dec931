using UnityEngine;

/// <summary>
/// A fielder's throw back to the keeper; Income is set once the throw has come in.
/// </summary>
public class throwingball : MonoBehaviour
{
	public bool Income;
}
