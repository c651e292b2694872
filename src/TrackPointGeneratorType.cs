/// <summary>
/// Chooses the factory's track point generator; the tests expect None's generator to return null.
/// </summary>
public enum TrackPointGeneratorType
{
    None,
    Default
}
