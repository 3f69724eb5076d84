/*
 * Each implementer hands back a Revit Curve through GetCurve.
 */
using Autodesk.Revit.DB;

namespace TorvaDex.ElementUtils.StorageClasses
{
    public interface ISerializableCurve
    {
        #region methods
        Curve GetCurve();
        #endregion
    }
}
