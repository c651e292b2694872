using UnityEngine;

/// <summary>
/// Info for the track at a particular point along the track
/// </summary>
public struct TrackPoint
{
    /// <summary>
    /// Position of the left (port) edge of the track/road
    /// </summary>
    public Vector3 left;

    /// <summary>
    /// Position of the right (starboard) edge of the track/road
    /// </summary>
    public Vector3 right;

    /// <summary>
    /// Normal of the track/road geometry
    /// </summary>
    public Vector3 normal;
    
    /// <summary>
    /// Tangent of the track/road geometry in the direction of play
    /// </summary>
    public Vector3 tangent;

    /// <summary>
    /// Normal for the edge of the track facing the left sidewall (if applicable to the style)
    /// </summary>
    public Vector3 leftSegment;

    /// <summary>
    /// Normal for the edge of the track facing the right sidewall (if applicable to the style)
    /// </summary>
    public Vector3 rightSegment;

    /// <summary>
    /// Height of the side walls in the left and right directions
    /// </summary>
    public float height;

    /// <summary>
    /// Color of this point on the track surface
    /// </summary>
    public Color32 trackColor;

    /// <summary>
    /// Color of the sidewalls at this point on the track
    /// </summary>
    public Color32 sidewallColor;


    public float width
    {
        get
        {
            // Distance between the edges; zero when left and right coincide.
            return (right - left).magnitude;
        }
    }

    public Vector3 position
    {
        get
        {
            // Midpoint of the two edges, e.g. left (0,0,0) and right (4,0,2) give (2,0,1).
            return left + (right - left) * 0.5f;
        }
    }

    public Vector3 forward
    {
        get
        {
            // Normal crossed with tangent; the result depends on argument order, so swapping them
            // flips the direction. Unit length only when normal and tangent are unit length and
            // perpendicular.
            return Vector3.Cross(normal, tangent);
        }
    }
}
