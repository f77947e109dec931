using UnityEngine;

/// <summary>
/// The two runners' path movers, stopped once a run is complete.
/// </summary>
public class Run_Script : MonoBehaviour
{
	public MonoBehaviour Access_js_b1, Access_js_b2;
}
