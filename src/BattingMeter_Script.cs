using UnityEngine;

/// <summary>
/// The timing meter shown while the player bats; the batting scripts switch it on and off.
/// </summary>
public class BattingMeter_Script : MonoBehaviour
{
}
