/*
 * Lets Revit lines serve as keys in hash-based collections, with equality decided by LineUtils and
 * hashes built from the text of both end points.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TorvaDex.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }
        
        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            // If reading either end point throws, the line's own hash code is used.
            return obj.GetHashCode();
        }
    }
}
