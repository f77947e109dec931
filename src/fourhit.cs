using UnityEngine;

/// <summary>
/// The boundary shot, switched on by Check_Four after the drive.
/// </summary>
public class fourhit : MonoBehaviour
{
}
