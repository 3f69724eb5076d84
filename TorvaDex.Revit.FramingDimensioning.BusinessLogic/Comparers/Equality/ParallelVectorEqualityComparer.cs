using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TorvaDex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when they are parallel, pointing the same way or opposite ways.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const double Tolerance = 1e-9;

        public bool Equals(XYZ vector1, XYZ vector2)
        {
            return vector1.Normalize().CrossProduct(vector2.Normalize()).GetLength() < Tolerance;
        }

        /// <summary>
        /// Hashes the unit vector turned so that its first non-zero coordinate is positive, so a
        /// vector and its opposite hash alike.
        /// </summary>
        public int GetHashCode(XYZ vector)
        {
            var unit = vector.Normalize();
            var firstCoordinate = Math.Abs(unit.X) > Tolerance ? unit.X : Math.Abs(unit.Y) > Tolerance ? unit.Y : unit.Z;
            if (firstCoordinate < 0)
                unit = unit.Negate();
            return Math.Round(unit.X, 6).GetHashCode() ^ Math.Round(unit.Y, 6).GetHashCode() * 31 ^ Math.Round(unit.Z, 6).GetHashCode() * 961;
        }
    }
}
