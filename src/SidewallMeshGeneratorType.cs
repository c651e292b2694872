/// <summary>
/// Value stored in SidewallMeshGenerator's type field; Empty is the only one.
/// </summary>
public enum SidewallMeshGeneratorType
{
    Empty
}
