using UnityEngine;

/// <summary>
/// The second batting-side sledging scene, switched on by Sledge_Script.
/// </summary>
public class SledgeManageThis : MonoBehaviour
{
}
