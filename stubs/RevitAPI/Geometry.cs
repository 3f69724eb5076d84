// Stand-in for the Revit API (RevitAPI.dll), geometry part: XYZ, Curve, Line, Plane, Transform.
// Revit is a host program that cannot run here; these types hold plain values and compute plain
// vector arithmetic so the add-in code that uses them can run.
using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Plain-value geometry: XYZ does vector arithmetic and returns new instances, while Line and
    /// Plane only store the points and vectors they are given.
    /// </summary>
    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static XYZ Zero => new XYZ(0, 0, 0);

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator *(XYZ a, double d) => new XYZ(a.X * d, a.Y * d, a.Z * d);
        public static XYZ operator /(XYZ a, double d) => new XYZ(a.X / d, a.Y / d, a.Z / d);

        public XYZ Negate() => new XYZ(-X, -Y, -Z);

        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;

        public XYZ CrossProduct(XYZ other) =>
            new XYZ(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);

        public double GetLength() => Math.Sqrt(DotProduct(this));

        public XYZ Normalize() => this / GetLength();

        public bool IsAlmostEqualTo(XYZ other) => (this - other).GetLength() < 1e-9;

        // Revit prints each coordinate rounded to nine decimals.
        public override string ToString() => "(" + X.ToString("F9") + ", " + Y.ToString("F9") + ", " + Z.ToString("F9") + ")";
    }

    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);
    }

    public class Line : Curve
    {
        private readonly XYZ _start;
        private readonly XYZ _end;

        private Line(XYZ start, XYZ end)
        {
            _start = start;
            _end = end;
        }

        /// <summary>
        /// This stub does no length check, unlike Revit, which throws when the two points are too
        /// close together to form a line.
        /// </summary>
        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);

        public XYZ Direction => (_end - _start).Normalize();

        public override XYZ GetEndPoint(int index)
        {
            if (index == 0) return _start;
            if (index == 1) return _end;
            throw new ArgumentOutOfRangeException(nameof(index));
        }
    }

    public class Plane
    {
        private Plane(XYZ normal, XYZ origin)
        {
            Normal = normal;
            Origin = origin;
        }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);

        public XYZ Normal { get; }
        public XYZ Origin { get; }
    }

    public class Transform
    {
    }
}
