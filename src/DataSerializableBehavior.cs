using System;
using UnityEngine;

/// <summary>
/// Holds one piece of track data in the scene and hands the engine's messages on to the custom
/// behaviour made for the data's type.
/// </summary>
public class DataSerializableBehavior : MonoBehaviour
{
	public IDataSerializable data;
	public CustomDataSerializableBehavior customBehavior;
	public bool dirty;

	void Start()
	{
		// CustomDataSerializable + the data type's name + Behavior, or the base where none is made.
		Type type = Type.GetType( "CustomDataSerializable" + data.GetType().Name + "Behavior" );
		customBehavior = ( type != null ) ? (CustomDataSerializableBehavior)Activator.CreateInstance( type ) : new CustomDataSerializableBehavior();
		customBehavior.Init( this, data );
	}

	void Update()
	{
		data = customBehavior.Update( this, data, ref dirty );
	}

	void OnGUI()
	{
		customBehavior.OnGUI( this, data );
	}

	void OnDrawGizmos()
	{
		customBehavior.OnDrawGizmos( this, data );
	}

	void OnDrawGizmosSelected()
	{
		customBehavior.OnDrawGizmosSelected( this, data );
	}
}
