/*
 * Holds the waypoint objects from which each MovePerson draws random destinations.
 */
using UnityEngine;

public class WaypointsStore : MonoBehaviour
{
    public GameObject[] Waypoints;
}
