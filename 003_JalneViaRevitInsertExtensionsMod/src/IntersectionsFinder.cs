using Autodesk.Revit.DB;
using JalneVia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using JalneVia.Revit.InsertExtensions.Model.Base;
using JalneVia.Revit.InsertExtensions.Searching.ElementSearchers;

namespace JalneVia.Revit.InsertExtensions.Model
{
    /// <summary>
    /// Finds the elements around a host whose location lines meet a given line.
    /// </summary>
    public class IntersectionsFinder
    {
        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        /// <summary>
        /// Each meeting: the element, its transform, its moved location line, the meeting point and the given line.
        /// </summary>
        public List<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersections(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.FindElementsAround(_elementHost);
        }

        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            foreach (var (element, transform) in GetIntersectingElementsLight())
            {
                if ((element.Location as LocationCurve)?.Curve is not Line locationLine)
                {
                    continue;
                }

                var movedLine = Line.CreateBound(transform.OfPoint(locationLine.GetEndPoint(0)), transform.OfPoint(locationLine.GetEndPoint(1)));
                if (movedLine.Intersect(intersectionLine, out var results) == SetComparisonResult.Overlap)
                {
                    yield return Tuple.Create(element, transform, movedLine, results[0].XYZPoint, intersectionLine);
                }
            }
        }
    }
}

namespace JalneVia.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// The element that hosts the inserts.
    /// </summary>
    public class ElementHost
    {
        public ElementHost(Element element)
        {
            Element = element;
        }

        public Element Element { get; }
    }
}

namespace JalneVia.Revit.InsertExtensions.Searching.ElementSearchers
{
    using JalneVia.Revit.InsertExtensions.Model.Base;

    /// <summary>
    /// Searches the elements around a host; the caller hands it in.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform>> FindElementsAround(ElementHost elementHost);
    }
}

namespace JalneVia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    public class SDRule
    {
    }
}
