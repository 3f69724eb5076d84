using Autodesk.Revit.DB;

namespace TorvaDex.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// The line moved parallel to itself so that it passes through the point; its extent
        /// along its direction stays as it was.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            var start = line.GetEndPoint(0);
            var toPoint = point - start;
            var shift = toPoint - line.Direction * toPoint.DotProduct(line.Direction);
            return Line.CreateBound(start + shift, line.GetEndPoint(1) + shift);
        }
    }
}
