/// <summary>
/// Builds the sidewall geometry of a chunk from its track points
/// </summary>
public abstract class SidewallMeshGenerator
{
    public SidewallMeshGeneratorType type;

    public SidewallMeshGenerator(SidewallMeshGeneratorType type)
    {
        this.type = type;
    }

    /// <summary>
    /// Called by a chunk to generate its sidewalls
    /// </summary>
    public void Generate(MeshBuilder builder, TrackPoint[] trackPoints, TrackMaterial trackMaterial, TrackChunk chunk)
    {
        GenerateMesh(builder, trackPoints, trackMaterial, chunk);
    }

    protected abstract void GenerateMesh(MeshBuilder builder, TrackPoint[] trackPoints, TrackMaterial trackMaterial, TrackChunk chunk);
}
