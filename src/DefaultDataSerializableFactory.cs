/// <summary>
/// Creates a T with its default constructor, for the DataSerializable attribute's factory.
/// </summary>
public class DefaultDataSerializableFactory<T> where T : new()
{
	public T Create()
	{
		return new T();
	}
}
