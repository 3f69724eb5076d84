/*
 * Supplies an opening-curve validator whose check accepts every curve, including null.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve c)
        {
            return true;
        }
    }
}
