using Autodesk.Revit.DB;

namespace TorvaDex.Geometry
{
    public static class CurveUtils
    {
        /// <summary>
        /// End point 0 is the start of the curve, end point 1 its end.
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }

    public static class LineUtils
    {
        /// <summary>
        /// Lines are equal when their starts and their ends coincide; a reversed line is another
        /// line.
        /// </summary>
        public static bool AreLinesEqual(Line line1, Line line2)
        {
            return CurveUtils.GetEndPoint(line1, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 0))
                && CurveUtils.GetEndPoint(line1, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 1));
        }
    }
}
