/*
 * Dimensions one Revit element per call: Measure builds a new ElementMeasurerGeneric each time,
 * sets its dimension type from the rule's DimensionType id through the repository, and passes the
 * element, the stored rule and the view on to MeasureElement.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using JalneVia.Common.ValueProviders.Implementations;
using JalneVia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using JalneVia.Revit.FramingDimensioning.DataAccess.Repositories;
using JalneVia.ElementExtentions;

namespace JalneVia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{

    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        /// <summary>
        /// When null, the measurer is built without a view provider, and the null is still passed
        /// to MeasureElement.
        /// </summary>
        private View _view = null;

        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        public IEnumerable<Dimension> Measure(Element item)
        {
            // Stays null, not an empty list, when item is null, so callers must check the result.
            IList<Dimension> dimensions = null;

            if (item != null)
            {
                ElementMeasurerGeneric measurer = null;
                if (_view != null)
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<View>(_view));
                else
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc);
                
                // Assigned before MeasureElement runs, so it is in place for that call.
                measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                dimensions = measurer.MeasureElement(item, _measurementRule,_view);
            }

            return dimensions;
        }
    }
}
