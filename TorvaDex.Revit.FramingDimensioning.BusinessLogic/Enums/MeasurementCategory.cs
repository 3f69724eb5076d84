namespace TorvaDex.Revit.FramingDimensioning.BusinessLogic.Enums
{
    /// <summary>
    /// Kind of framing a measurement is taken on.
    /// </summary>
    public enum MeasurementCategory
    {
        None,
        Sloped
    }
}
