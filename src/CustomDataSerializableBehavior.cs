/*
 * A base of overridable hooks, each taking a DataSerializableBehavior and its IDataSerializable
 * data; every default is empty, returns the data unchanged, or returns false.
 */
using UnityEngine;

public class CustomDataSerializableBehavior  
{
    public virtual void Init(DataSerializableBehavior dataBehavior,IDataSerializable data) {
    }
    public virtual IDataSerializable Update(DataSerializableBehavior dataBehavior,IDataSerializable data, ref bool dirty) {
        // The default returns the same data and leaves dirty as the caller set it; overrides may
        // return a different object and set dirty.
        return data;
    }
    public virtual void OnGUI(DataSerializableBehavior dataBehavior, IDataSerializable data) {
    }
    public virtual void OnDrawGizmos(DataSerializableBehavior dataBehavior, IDataSerializable data) {
    }
    public virtual void OnDrawGizmosSelected(DataSerializableBehavior dataBehavior, IDataSerializable data) {
    }
    //Allow the editor to manipulate transform rotation, position and scale 
    public virtual bool UseTransformRotation() {
        // This default returns false, as do the position and scale ones below.
        return false;
    }
    public virtual bool UseTransformPosition() {
        return false;
    }
    public virtual bool UseTransformScale() {
        return false;
    }
}
