namespace TorvaDex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Decides whether an opening's curve may shape the frame.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve c);
    }
}
