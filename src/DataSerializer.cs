using System.Text.Json;
using System.Text.Json.Nodes;

/// <summary>
/// One instance either saves or loads; the saved text is a JSON object holding each value under its key.
/// </summary>
public class DataSerializer
{
	private static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true, IgnoreReadOnlyProperties = true };

	private readonly JsonObject values;
	private readonly bool loading;

	/// <summary>
	/// A saving serializer; ToString gives the saved text.
	/// </summary>
	public DataSerializer()
	{
		values = new JsonObject();
	}

	/// <summary>
	/// A loading serializer, made from text that a saving one gave.
	/// </summary>
	public DataSerializer( string text )
	{
		values = JsonNode.Parse( text ).AsObject();
		loading = true;
	}

	/// <summary>
	/// Saving stores the value under the key; loading sets it from the key, or leaves it as it was
	/// when the saved data lacks the key.
	/// </summary>
	public void Serialize<T>( string key, ref T value )
	{
		if ( !loading )
		{
			values[key] = JsonSerializer.SerializeToNode( value, options );
		}
		else if ( values.TryGetPropertyValue( key, out JsonNode node ) )
		{
			value = node.Deserialize<T>( options );
		}
	}

	public override string ToString()
	{
		return values.ToJsonString();
	}
}
