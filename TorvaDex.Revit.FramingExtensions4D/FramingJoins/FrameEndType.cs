namespace TorvaDex.Revit.FramingExtensions4D.FramingJoins
{
    /// <summary>
    /// How the end of a frame is joined.
    /// </summary>
    public enum FrameEndType
    {
        None,
        _0Y2X
    }
}
