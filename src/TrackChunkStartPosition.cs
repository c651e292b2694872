/*
 * A serializable track start position, passed by reference to the serializer under the key
 * "position".
 */
using UnityEngine;

public struct TrackChunkStartPosition : IDataSerializable {
	[DataSerializable]
	public Vector3 position;

	public void Serialize(DataSerializer dataSerializer) {
		dataSerializer.Serialize("position", ref position);
	}
}
