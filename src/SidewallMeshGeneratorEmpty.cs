using UnityEngine;

/// <summary>
/// Sidewall mesh generation that just builds from the track (no sidewalls)
/// </summary>
public class SidewallMeshGeneratorEmpty : SidewallMeshGenerator
{
    public SidewallMeshGeneratorEmpty () : base(SidewallMeshGeneratorType.Empty)
    {
    }

    /// <summary>
    /// Left empty so the builder receives no sidewall geometry; only the track surface from other
    /// generators reaches the mesh.
    /// </summary>
    protected override void GenerateMesh(MeshBuilder builder, TrackPoint[] trackPoints, TrackMaterial trackMaterial, TrackChunk chunk)
    {
    }
}
