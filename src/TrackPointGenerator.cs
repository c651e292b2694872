using System.Collections.Generic;
using UnityEngine;

public class TrackPointGenerator
{
    public TrackPointGeneratorType type = TrackPointGeneratorType.None;

    public TrackPointGenerator(TrackPointGeneratorType type)
    {
        this.type = type;
    }

    /// <summary>
    /// Generate the points for a piece of track
    /// </summary>
    /// <param name="waypoints">Track center waypoints</param>
    /// <returns></returns>
    public virtual TrackPoint[] GeneratePoints(TrackWaypoint[] waypoints)
    {
        // Base version produces no points; subclasses override it to build the track.
        return null;
    }

    /// <summary>
    /// Static, so one list is shared by every generator instance and subclass.
    /// </summary>
    protected static List<TrackPoint> trackPoints = new List<TrackPoint>();
}
