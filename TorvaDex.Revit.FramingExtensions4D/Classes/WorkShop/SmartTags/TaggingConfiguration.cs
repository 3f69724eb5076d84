namespace TorvaDex.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    /// <summary>
    /// Tag placement settings of a tagging batch.
    /// </summary>
    public class TaggingConfiguration
    {
    }
}
