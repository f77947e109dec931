using UnityEngine;

/// <summary>
/// The stumps' wicket check, held inert by Check_Four while the hit ball travels.
/// </summary>
public class wicketScript : MonoBehaviour
{
}
