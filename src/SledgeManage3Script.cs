using UnityEngine;

/// <summary>
/// The third batting-side sledging scene, switched on by Sledge_Script. It plays as the first scene's
/// ManageThisSledge does (the batsman's sledge, then the bowler's) and hands back to the computer's
/// bowling.
/// </summary>
public class SledgeManage3Script : ManageThisSledge
{
}
