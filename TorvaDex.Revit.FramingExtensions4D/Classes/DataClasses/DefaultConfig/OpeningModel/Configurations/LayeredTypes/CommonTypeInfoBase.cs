namespace TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

/// <summary>
/// Description of a framing element type: family, type name, unique id and its size in feet.
/// </summary>
public class CommonTypeInfoBase
{
    public string TypeName { get; set; }

    public string TypeFamilyName { get; set; }

    public string TypeUID { get; set; }

    public double Width { get; set; }

    public double Depth { get; set; }

    /// <summary>
    /// Set when the type was found neither in the project nor in the type library.
    /// </summary>
    public bool IsEmpty { get; set; }
}

/// <summary>
/// A framing element type as stored in a configuration file.
/// </summary>
public class SerializedType
{
    public string TypeName { get; set; }

    public string TypeFamilyName { get; set; }

    public string TypeUID { get; set; }

    public double Width { get; set; }

    public double Depth { get; set; }
}
