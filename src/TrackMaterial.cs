/// <summary>
/// Material argument of SidewallMeshGenerator.Generate; it declares no members.
/// </summary>
public class TrackMaterial
{
}
