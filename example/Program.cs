/*
 * Runs the game's scripts without the engine. It builds an arrow and a start-position marker and
 * sends each the engine's messages in turn, then saves a buff prop to DataSerializer's JSON text
 * and loads it back into a new object. It also turns two waypoints into track points, carries a
 * chunk hit into another frame, and saves and reloads the gore setting.
 */
using System;
using UnityEngine;

// Does the engine's part: creates the scripts' components, places them and sends them its messages.
// The rest is called as the game's other scripts would.
ArrowEditorBehavior arrow = new ArrowEditorBehavior();
arrow.transform.position = new Vector3( 1, 0, 2 );
DataSerializableBehavior marker = new DataSerializableBehavior();
marker.data = new TrackChunkStartPosition();
marker.transform.position = new Vector3( 0, 0, 5 );
// Start must come first: DataSerializableBehavior's Update and gizmo methods call customBehavior,
// and only Start sets it. SendMessage skips any name a component has no method for.
foreach ( string message in new string[] { "Start", "Update", "OnDrawGizmos", "OnDrawGizmosSelected" } )
{
	arrow.SendMessage( message );
	marker.SendMessage( message );
}

BuffPropInfoData buff = new BuffPropInfoData { type = 2, buffKeepDuration = 5, localPosition = new Vector3( 1, 2, 3 ) };
DataSerializer saving = new DataSerializer();
buff.Serialize( saving );
Console.WriteLine( "Saved buff prop: " + saving );
BuffPropInfoData loaded = new BuffPropInfoData();
// The text from the saving serializer is parsed into a loading one, and each key found overwrites
// the matching field of the new object.
loaded.Serialize( new DataSerializer( saving.ToString() ) );
Console.WriteLine( $"Loaded buff prop: type {loaded.type}, {loaded.buffKeepDuration:F2}s at {loaded.localPosition}, showRate {loaded.showRate:F2}" );

TrackWaypointFactory waypointFactory = new TrackWaypointFactory();
TrackWaypoint[] waypoints = new TrackWaypoint[] { waypointFactory.Create(), waypointFactory.Create() };
for ( int i = 0; i < waypoints.Length; i++ )
{
	waypoints[i].position = new Vector3( 0, 0, 10 * i );
	waypoints[i].rotation = Quaternion.identity;
	waypoints[i].width = 8;
}
// Both waypoints face +z with width 8, so the half-width is (4,0,0): waypoint 0 gives left
// (-4,0,0) and right (4,0,0), and waypoint 1 gives left (-4,0,10) and right (4,0,10).
foreach ( TrackPoint point in TrackPointGeneratorFactory.GetGenerator( TrackPointGeneratorType.Default ).GeneratePoints( waypoints ) )
{
	Console.WriteLine( $"Track point: left {point.left} right {point.right} width {point.width:F2}" );
}
new SidewallMeshGeneratorEmpty().Generate( new MeshBuilder(), null, new TrackMaterial(), new TrackChunk() );

// TrackWaypoint is a struct, so the hit holds a copy and waypoints[1] is left unchanged by the
// Transform below.
TrackChunkHitInfo hit = new TrackChunkHitInfo { hitPlatform = true, hitPoint = new Vector3( 1, 0, 0 ), waypoint = waypoints[1] };
// (0,1,0,0) is a half turn about y: hitPoint (1,0,0) turns to (-1,0,0), then the offset gives
// (-1,0,100), and the waypoint at (0,0,10) ends up at (0,0,90).
hit.Transform( new Vector3( 0, 0, 100 ), new Quaternion( 0, 1, 0, 0 ) );
Console.WriteLine( $"Hit in chunk frame: {hit.hitPoint}, waypoint at {hit.waypoint.position}" );

FF_ConfigParams config = new FF_ConfigParams();
config.SetGore( false );
config.SaveSettings();
// A fresh instance is loaded, so the printed value reaches it only through SaveSettings and
// LoadSettings.
FF_ConfigParams reloaded = new FF_ConfigParams();
reloaded.LoadSettings();
Console.WriteLine( "Gore after save and load: " + reloaded.UseGore() );
