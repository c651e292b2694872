using System;

/// <summary>
/// Applies to fields only, so placing it on a property or class fails to compile.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class DataSerializable : System.Attribute
{
    public Type factory; //if class is a custom object create object using this type, the custom object must have a default constructor 

    public string editorName;

    public bool inlineEditing = true; //display data in the inline editor

    public bool editable = true; //can be manually edited

    public bool visible = true; //the data will be displayed in the editor

    /// <summary>
    /// Only read defaults are shown; nothing here selects which one applies to a field.
    /// </summary>
    public int defaultValueInt;
    public float defaultValueFloat;
    public string defaultValueString;
    public float defaultValueV1;
    public float defaultValueV2;
    public float defaultValueV3;
}
