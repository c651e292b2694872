using UnityEngine;

/// <summary>
/// One track point per waypoint, its edges half the width to either side of the centre line
/// </summary>
public class TrackPointGeneratorDefault : TrackPointGenerator
{
    public TrackPointGeneratorDefault() : base(TrackPointGeneratorType.Default)
    {
    }

    public override TrackPoint[] GeneratePoints(TrackWaypoint[] waypoints)
    {
        trackPoints.Clear();
        foreach (TrackWaypoint waypoint in waypoints)
        {
            Vector3 halfWidth = waypoint.rotation * new Vector3(waypoint.width * 0.5f, 0, 0);
            TrackPoint point = new TrackPoint();
            point.left = waypoint.position - halfWidth;
            point.right = waypoint.position + halfWidth;
            point.normal = waypoint.rotation * new Vector3(0, 1, 0);
            point.tangent = waypoint.rotation * new Vector3(0, 0, 1);
            trackPoints.Add(point);
        }
        return trackPoints.ToArray();
    }
}
