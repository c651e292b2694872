/// <summary>
/// Chunk argument of SidewallMeshGenerator.Generate; it declares no members.
/// </summary>
public class TrackChunk
{
}
