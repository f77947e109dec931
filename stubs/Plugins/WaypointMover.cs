// Stand-in for the waypoint path-follower plug-in that moves a runner between the creases. The game
// only switches it on and off (found by name with GetComponent("WaypointMover")); no path is followed.
using UnityEngine;

public class WaypointMover : MonoBehaviour
{
}
