/*
 * Wraps the base intersection search so that each of its two queries runs against the base
 * implementation once per instance and is then answered from a stored list.
 */
using JalneVia.Revit.InsertExtensions.Model.Base;
using JalneVia.Revit.InsertExtensions.Searching.ElementSearchers;
using System;
using System.Collections.Generic;
using System.Linq;
using JalneVia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using Autodesk.Revit.DB;

namespace JalneVia.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
            : base(elementHost, rule, elementSearcher)
        {
        }

        /// <summary>
        /// This is filled on the first call to GetIntesectingElements. An empty result is still a
        /// non-null list, so it is cached too and the base search is not repeated.
        /// </summary>
        List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;

        /// <summary>
        /// This caches the light query separately from the full one, so filling one leaves the
        /// other still null.
        /// </summary>
        List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            if (_cachedAroundElements == null)
            {
                // ToList evaluates the base sequence once. Later calls return this list whatever
                // line, planes or directions they pass.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }

            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                // If the base call throws, the field stays null, and the next call runs the search
                // again.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}
