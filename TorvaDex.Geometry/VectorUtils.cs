using Autodesk.Revit.DB;

namespace TorvaDex.Geometry
{
    public static class VectorUtils
    {
        /// <summary>
        /// Vectors are equal when they coincide within Revit's tolerance.
        /// </summary>
        public static bool IsVectorsEqual(XYZ vector1, XYZ vector2)
        {
            return vector1.IsAlmostEqualTo(vector2);
        }
    }
}
