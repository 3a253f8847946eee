using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using JalneVia.Common.ValueProviders.Interfaces;
using JalneVia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace JalneVia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public interface IElementMeasurer<in T>
    {
        IEnumerable<Dimension> Measure(T item);
    }

    /// <summary>
    /// Creates dimensions of one dimension type in the document.
    /// </summary>
    public class Dimensioner
    {
        private readonly Document _document;

        public Dimensioner(Document document)
        {
            _document = document;
        }

        public DimensionType DimensionType { get; set; }

        public Dimension Dimension(View view, MeasurementBase measurement)
        {
            return _document.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
        }
    }

    /// <summary>
    /// Dimensions an element along its location line, between the line's ends.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private readonly UIDocument _uiDoc;
        private readonly IValueProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc)
            : this(uiDoc, null)
        {
        }

        public ElementMeasurerGeneric(UIDocument uiDoc, IValueProvider<View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// One dimension in the given view, else the provider's, else the active view; none for an element
        /// without a location line.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var dimensions = new List<Dimension>();
            if ((element.Location as LocationCurve)?.Curve is not Line line)
            {
                return dimensions;
            }

            var measurement = new MeasurementBase { MeasureLine = line, Direction = line.Direction };
            measurement.References.Append(line.GetEndPointReference(0));
            measurement.References.Append(line.GetEndPointReference(1));
            dimensions.Add(Dimensioner.Dimension(view ?? _viewProvider?.Provide() ?? _uiDoc.ActiveView, measurement));
            return dimensions;
        }
    }
}
