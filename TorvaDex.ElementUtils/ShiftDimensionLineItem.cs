/*
 * Holds Revit vectors, a plane and distances as public fields; struct copies still share the XYZ
 * and Plane objects.
 */
using Autodesk.Revit.DB;

namespace TorvaDex.ElementUtils
{
    public struct ShiftDimensionLineItem
    {
        public XYZ _dimVec;
        public Plane _dimPlane;
        public XYZ _elementToDimVec;
        public XYZ _shiftVec;
        public double _distanceToShift;
        public double _realOffset;
        public double _neededOffset;
    }
}
