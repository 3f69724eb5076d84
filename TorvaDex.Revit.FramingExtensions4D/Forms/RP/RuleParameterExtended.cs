namespace TorvaDex.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One rule parameter as the settings views show it.
    /// </summary>
    public class RuleParameterExtended
    {
    }
}
