using UnityEngine;

/// <summary>
/// A point on the centre line of the track
/// </summary>
public struct TrackWaypoint
{
    public Vector3 position;

    /// <summary>
    /// Faces the direction of play
    /// </summary>
    public Quaternion rotation;

    public float width;

    /// <summary>
    /// Maps the waypoint from local space into the frame given by tRotation and tPosition.
    /// </summary>
    public void Transform(Vector3 tPosition, Quaternion tRotation)
    {
        position = tRotation * position + tPosition;
        rotation = tRotation * rotation;
    }
}
