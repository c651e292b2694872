/// <summary>
/// Data that saves and loads itself, field by field, through one DataSerializer call per key.
/// </summary>
public interface IDataSerializable
{
	void Serialize( DataSerializer dataSerializer );
}
