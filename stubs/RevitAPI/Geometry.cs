// Stand-in for the host CAD program's geometry API (Autodesk.Revit.DB): only the members this suite calls,
// with real vector math. Not the host's code.
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ Zero { get; } = new XYZ(0, 0, 0);

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator -(XYZ a) => new XYZ(-a.X, -a.Y, -a.Z);
        public static XYZ operator *(XYZ a, double k) => new XYZ(a.X * k, a.Y * k, a.Z * k);

        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;
        public double GetLength() => Math.Sqrt(DotProduct(this));
        public XYZ Normalize() => this * (1 / GetLength());
        public bool IsAlmostEqualTo(XYZ other) => (this - other).GetLength() <= 1e-9;

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
    }

    public class Plane
    {
    }

    /// <summary>Holds a translation only: that is all the suite creates.</summary>
    public class Transform
    {
        public XYZ Origin { get; private set; } = XYZ.Zero;
        public static Transform Identity => new Transform();
        public static Transform CreateTranslation(XYZ vector) => new Transform { Origin = vector };
        public XYZ OfPoint(XYZ point) => point + Origin;
    }

    public class Reference
    {
    }

    public class ReferenceArray
    {
        private readonly List<Reference> _references = new List<Reference>();
        public int Size => _references.Count;
        public void Append(Reference reference) => _references.Add(reference);
    }

    public enum SetComparisonResult
    {
        Disjoint,
        Overlap
    }

    public class IntersectionResult
    {
        public XYZ XYZPoint { get; internal set; }
    }

    public class IntersectionResultArray : List<IntersectionResult>
    {
        public int Size => Count;
    }

    public abstract class Curve
    {
        private readonly Reference[] _endReferences = { new Reference(), new Reference() };
        protected XYZ[] EndPoints;

        public XYZ GetEndPoint(int index) => EndPoints[index];
        public Reference GetEndPointReference(int index) => _endReferences[index];

        /// <summary>Meeting point of two bounded straight curves, found as the closest points of their lines.</summary>
        public SetComparisonResult Intersect(Curve other, out IntersectionResultArray results)
        {
            results = null;
            XYZ p = EndPoints[0], d1 = EndPoints[1] - p, q = other.EndPoints[0], d2 = other.EndPoints[1] - q, r = p - q;
            double a = d1.DotProduct(d1), b = d1.DotProduct(d2), c = d1.DotProduct(r), e = d2.DotProduct(d2), f = d2.DotProduct(r);
            var denominator = a * e - b * b;
            if (Math.Abs(denominator) < 1e-12)
                return SetComparisonResult.Disjoint;
            double s = (b * f - c * e) / denominator, t = (a * f - b * c) / denominator;
            var point = p + d1 * s;
            if (s < -1e-9 || s > 1 + 1e-9 || t < -1e-9 || t > 1 + 1e-9 || !point.IsAlmostEqualTo(q + d2 * t))
                return SetComparisonResult.Disjoint;
            results = new IntersectionResultArray { new IntersectionResult { XYZPoint = point } };
            return SetComparisonResult.Overlap;
        }
    }

    public class Line : Curve
    {
        public XYZ Direction => (EndPoints[1] - EndPoints[0]).Normalize();

        public static Line CreateBound(XYZ start, XYZ end) => new Line { EndPoints = new[] { start, end } };
    }
}
