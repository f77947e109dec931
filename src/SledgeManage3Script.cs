using UnityEngine;

/// <summary>
/// The third batting-side sledging scene, switched on by Sledge_Script.
/// </summary>
public class SledgeManage3Script : MonoBehaviour
{
}
