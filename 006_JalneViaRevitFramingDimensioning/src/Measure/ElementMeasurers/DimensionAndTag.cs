/*
 * Holds a Revit dimension and its independent tag together, so both travel as one value.
 */
using Autodesk.Revit.DB;

namespace JalneVia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag
{
    public Dimension Dimension { get; set; }
    public IndependentTag Tag { get; set; }

    /// <summary>
    /// Stores both references as given; neither is checked for null, and either can be reassigned
    /// later.
    /// </summary>
    public DimensionAndTag(Dimension dimension, IndependentTag tag)
    {
        Dimension = dimension;
        Tag = tag;
    }
}
