/*
 * Checks where the default generator places track edges, that the None generator returns null, and
 * how a chunk hit is carried into another frame. AssertNear allows 0.0001 of rounding from the
 * quaternion maths.
 */
using UnityEngine;
using Xunit;

public class TrackTests
{
	/// <summary>
	/// Same 90° turn about y as in the gizmo tests: it maps +x to -z and +z to +x.
	/// </summary>
	private static readonly Quaternion quarterTurn = new Quaternion( 0, 0.70710678f, 0, 0.70710678f );

	private static void AssertNear( Vector3 expected, Vector3 actual )
	{
		Assert.True( ( expected - actual ).magnitude < 0.0001f, $"expected {expected}, got {actual}" );
	}

	[Fact]
	public void DefaultGeneratorPutsEdgesHalfTheWidthAlongEachWaypointsRight()
	{
		TrackWaypoint[] waypoints = new TrackWaypoint[]
		{
			new TrackWaypoint { position = new Vector3( 1, 0, 1 ), rotation = quarterTurn, width = 4 },
			new TrackWaypoint { position = new Vector3( 10, 0, 0 ), rotation = Quaternion.identity, width = 2 }
		};
		// Waypoint 0's half-width (2,0,0) turns to (0,0,-2), so left is (1,0,1)-(0,0,-2) = (1,0,3)
		// and right is (1,0,-1). Waypoint 1 is unturned, so its half-width (1,0,0) gives (9,0,0)
		// and (11,0,0).
		TrackPoint[] points = TrackPointGeneratorFactory.GetGenerator( TrackPointGeneratorType.Default ).GeneratePoints( waypoints );

		Assert.Equal( 2, points.Length );
		AssertNear( new Vector3( 1, 0, 3 ), points[0].left );
		AssertNear( new Vector3( 1, 0, -1 ), points[0].right );
		AssertNear( new Vector3( 1, 0, 1 ), points[0].position );
		Assert.Equal( 4f, points[0].width, 4 );
		AssertNear( new Vector3( 9, 0, 0 ), points[1].left );
		AssertNear( new Vector3( 11, 0, 0 ), points[1].right );
		Assert.Equal( 2f, points[1].width, 4 );
	}

	[Fact]
	public void GeneratorOtherThanDefaultGivesNoPoints()
	{
		// The array holds one default waypoint, and the None generator is expected to return null
		// rather than an empty array.
		Assert.Null( TrackPointGeneratorFactory.GetGenerator( TrackPointGeneratorType.None ).GeneratePoints( new TrackWaypoint[1] ) );
	}

	[Fact]
	public void HitTransformRotatesThenOffsetsAndOnlyTurnsTheNormal()
	{
		TrackChunkHitInfo hit = new TrackChunkHitInfo
		{
			hitPoint = new Vector3( 1, 0, 0 ), hitNormal = new Vector3( 0, 0, 1 ),
			waypoint = new TrackWaypoint { position = new Vector3( 1, 0, 0 ), rotation = Quaternion.identity }
		};
		// The quarter turn maps hitPoint (1,0,0) to (0,0,-1), and the offset then gives (0,0,9).
		// The normal (0,0,1) only turns, to (1,0,0), and the waypoint's forward axis turns the
		// same way.
		hit.Transform( new Vector3( 0, 0, 10 ), quarterTurn );

		AssertNear( new Vector3( 0, 0, 9 ), hit.hitPoint );
		AssertNear( new Vector3( 1, 0, 0 ), hit.hitNormal );
		AssertNear( new Vector3( 0, 0, 9 ), hit.waypoint.position );
		AssertNear( new Vector3( 1, 0, 0 ), hit.waypoint.rotation * new Vector3( 0, 0, 1 ) );
	}
}
