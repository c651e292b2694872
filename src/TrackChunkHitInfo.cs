/*
 * Holds the result of a hit against a track chunk: the surface point, normal and forward
 * direction, the distance, and the matched waypoint and path distances, with methods to reset it
 * or move it into another frame.
 */
using UnityEngine;

public struct TrackChunkHitInfo {
	public bool hitPlatform;
	public Vector3 hitPoint;
	public Vector3 hitNormal;
	public Vector3 hitForward;
	public float hitDistance;
	public TrackChunk chunk;
	public TrackWaypoint waypoint;
	public float pathTangentDistance;
	public float pathPlaneDistance;
	public float pathDistanceAbsolute;

	/// <summary>
	/// Leaves waypoint and pathDistanceAbsolute as they are.
	/// </summary>
	public void Clear() {
		chunk = null;
		hitPlatform = false;
		hitPoint = hitNormal = hitForward = Vector3.zero;
		hitDistance = pathPlaneDistance = pathTangentDistance = 0f;
	}

	/// <summary>
	/// The point is rotated then offset by tPosition; the normal and forward vectors are
	/// directions, so they are only rotated.
	/// </summary>
	public void Transform(Vector3 tPosition, Quaternion tRotation) {
		waypoint.Transform(tPosition, tRotation);
		hitPoint = tRotation * hitPoint + tPosition;
		hitNormal = tRotation * hitNormal;
		hitForward = tRotation * hitForward;
	}
}
