/*
 * Wraps the base intersection finder so each of its two element queries runs against the base once
 * per instance, and later calls return the stored list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorvaDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TorvaDex.Revit.InsertExtensions.Model.Base;
using TorvaDex.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;

namespace TorvaDex.Revit.InsertExtensions.Model;

public class CachedIntersectionFinder : IntersectionsFinder
{
    /// <summary>
    /// Filled by the first GetIntesectingElements call; null means not yet computed.
    /// </summary>
    private List<Tuple<Element, Transform, Line, XYZ, Line>>
        _cachedAroundElements;

    private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

    public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        : base(elementHost, rule, elementSearcher)
    {
    }

    protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>>
        GetIntesectingElements(
            Line intersectionLine,
            List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
    {
        // An empty result is still a non-null list, so it is cached too.
        if (_cachedAroundElements == null)
        {
            // ToList runs the base query now, so later reads don't enumerate it again.
            _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
        }

        // Later calls get this list whatever line, planes and directions they pass.
        return _cachedAroundElements;
    }

    protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
    {
        if (_cachedAroundElementsLight == null)
        {
            // Same once-only caching, with no arguments involved.
            _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
        }

        return _cachedAroundElementsLight;
    }
}
