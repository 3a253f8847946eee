using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace JalneVia.Revit.FramingDimensioning
{
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
    }
}

namespace JalneVia.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
    }
}

namespace JalneVia.Revit.FramingDimensioning.DataAccess.Repositories
{
    public class DimensionTypesRepository
    {
        private readonly Document _document;

        public DimensionTypesRepository(Document document)
        {
            _document = document;
        }

        public DimensionType GetDimensionType(ElementId id)
        {
            return _document.GetElement(id) as DimensionType;
        }
    }
}

namespace JalneVia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    public enum MeasurementCategory
    {
        Horizontal,
        Vertical,
        Sloped
    }
}
