using UnityEngine;

/// <summary>
/// The fielders' return of the ball, switched on by Insta_Ball_throw.
/// </summary>
public class Feilding_script : MonoBehaviour
{
}
