/*
 * Redirects console output while engine messages are sent to a component, then compares it with
 * the exact lines Gizmos prints after mapping each centre through its matrix.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Reads what Gizmos prints, so these tests share one class and never run side by side.
/// </summary>
public class GizmoTests
{
	/// <summary>
	/// 0.70710678 is both cos 45° and sin 45°, so this is a 90° turn about y.
	/// </summary>
	private static readonly Quaternion quarterTurn = new Quaternion( 0, 0.70710678f, 0, 0.70710678f );

	/// <summary>
	/// Each call installs a fresh writer, so the returned text holds only what these messages
	/// printed.
	/// </summary>
	private static string Send( MonoBehaviour behaviour, params string[] messages )
	{
		StringWriter output = new StringWriter();
		Console.SetOut( output );
		foreach ( string message in messages )
		{
			behaviour.SendMessage( message );
		}
		return output.ToString();
	}

	[Fact]
	public void ArrowDrawsBarAtItsPositionAndBlockAheadWhenDrawnAndSelected()
	{
		ArrowEditorBehavior arrow = new ArrowEditorBehavior();
		arrow.transform.position = new Vector3( 1, 2, 3 );
		arrow.transform.rotation = quarterTurn;

		// Both messages are expected to print the same two cubes, and the centres do not move with
		// the quarter turn set on the transform.
		string arrowShapes = "Cube at (1.00, 2.00, 3.00) size (3.00, 1.00, 1.00) RGBA(1.000, 0.000, 1.000, 1.000)\n"
			+ "Cube at (2.00, 2.00, 3.00) size (0.50, 0.50, 1.00) RGBA(0.000, 1.000, 0.000, 1.000)\n";
		Assert.Equal( arrowShapes + arrowShapes, Send( arrow, "OnDrawGizmos", "OnDrawGizmosSelected" ) );
	}

	[Fact]
	public void StartPositionMarkerDrawsBlueSphereAtItsTransform()
	{
		DataSerializableBehavior marker = new DataSerializableBehavior();
		marker.data = new TrackChunkStartPosition();
		marker.transform.position = new Vector3( 4, 5, 6 );
		marker.transform.rotation = quarterTurn;

		// The sphere centre is expected to equal the transform position despite the turn, and
		// Start is sent first so the gizmo messages have a custom behaviour to call.
		string sphere = "Sphere at (4.00, 5.00, 6.00) radius 1.50 RGBA(0.000, 0.000, 1.000, 1.000)\n";
		Assert.Equal( sphere + sphere, Send( marker, "Start", "OnDrawGizmos", "OnDrawGizmosSelected" ) );
		Assert.True( marker.customBehavior.UseTransformPosition() );
	}

	[Fact]
	public void DataWithoutItsOwnBehaviourGetsTheBaseOne()
	{
		BuffPropInfoData buff = new BuffPropInfoData();
		DataSerializableBehavior marker = new DataSerializableBehavior();
		marker.data = buff;

		// The base custom behaviour that Start falls back to is expected to print nothing and to
		// hand the same data object back from Update.
		Assert.Equal( "", Send( marker, "Start", "Update", "OnDrawGizmos", "OnDrawGizmosSelected" ) );
		Assert.Same( buff, marker.data );
		Assert.False( marker.customBehavior.UseTransformPosition() || marker.customBehavior.UseTransformRotation() || marker.customBehavior.UseTransformScale() );
	}
}
