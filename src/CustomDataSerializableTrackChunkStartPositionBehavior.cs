/*
 * Marks a track chunk's start with a blue sphere gizmo, drawn the same whether or not selected.
 */
using UnityEngine;




public class CustomDataSerializableTrackChunkStartPositionBehavior : CustomDataSerializableBehavior{

	public override void OnDrawGizmos( DataSerializableBehavior dataBehavior, IDataSerializable data )
	{
		// Under this matrix, the local origin is the behavior's own world position, so the sphere
		// follows the object.
		Gizmos.matrix = dataBehavior.transform.localToWorldMatrix;
		Gizmos.color = Color.blue;

		Gizmos.DrawSphere( Vector3.zero, 1.5f );
	}

	public override void OnDrawGizmosSelected( DataSerializableBehavior dataBehavior, IDataSerializable data )
	{
		OnDrawGizmos( dataBehavior, data );
	}

	public override bool UseTransformPosition()
	{
		return true;
	}
}
