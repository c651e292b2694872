/*
 * Plain data holder for a track position, a waypoint index and a distance delta.
 */
using UnityEngine;

public class SplineTrackInfo
{
	public Vector3 position;
	public int wayPointIndex;
	public float deltaDistance;
}
