using Autodesk.Revit.DB;

namespace JalneVia.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Equal when the start points and the end points, in that order, are almost equal.
        /// </summary>
        public static bool AreLinesEqual(Line line1, Line line2)
        {
            return CurveUtils.GetEndPoint(line1, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 0))
                   && CurveUtils.GetEndPoint(line1, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 1));
        }
    }

    public static class CurveUtils
    {
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}

namespace JalneVia.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// The same line moved across its direction so that it passes through the point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            var start = line.GetEndPoint(0);
            var toPoint = point - start;
            var offset = toPoint - line.Direction * toPoint.DotProduct(line.Direction);
            return Line.CreateBound(start + offset, line.GetEndPoint(1) + offset);
        }
    }
}
