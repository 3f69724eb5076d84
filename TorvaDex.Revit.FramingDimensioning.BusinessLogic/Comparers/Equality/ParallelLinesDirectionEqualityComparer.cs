/*
 * Compares Revit lines by their Direction vectors alone, handing both equality and hashing to a
 * vector comparer.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TorvaDex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2)
        {
            // Location and length are ignored, and a null line throws.
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        public int GetHashCode(Line line)
        {
            // Hashes the same Direction that Equals compares, so equal lines get equal hashes as
            // long as the vector comparer is consistent.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
