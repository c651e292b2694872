/// <summary>
/// Adds no members and inherits all behavior from CustomDataSerializableBehavior unchanged.
/// </summary>
public class CustomDataSerializableObstacleGroupBehavior : CustomDataSerializableBehavior
{

}
