// Stand-in for the host CAD program's element API (Autodesk.Revit.DB, Autodesk.Revit.Creation): only the members
// this suite calls, with an in-memory Document that holds the elements a caller adds. Not the host's code.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    public enum StorageType
    {
        None,
        Integer,
        Double,
        String,
        ElementId
    }

    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }
        public static ElementId InvalidElementId { get; } = new ElementId(-1);
        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString();
    }

    public class Parameter
    {
        private readonly object _value;

        public Parameter(string name, StorageType storageType, object value)
        {
            Name = name;
            StorageType = storageType;
            _value = value;
        }

        public string Name { get; }
        public StorageType StorageType { get; }
        public bool HasValue => _value != null;
        public double AsDouble() => _value is double value ? value : 0;
    }

    public class Location
    {
    }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; set; }
    }

    public class Element
    {
        public ElementId Id { get; internal set; }
        public string UniqueId { get; internal set; }
        public Document Document { get; internal set; }
        public string Name { get; set; }
        public Location Location { get; set; }
        /// <summary>Stand-in only: the caller sets the type that GetTypeId returns.</summary>
        public ElementId TypeId { get; set; } = ElementId.InvalidElementId;
        public List<Parameter> Parameters { get; } = new List<Parameter>();

        public ElementId GetTypeId() => TypeId;
        public Parameter LookupParameter(string name) => Parameters.FirstOrDefault(p => p.Name == name);
    }

    public class ElementType : Element
    {
    }

    public class FamilySymbol : ElementType
    {
    }

    public class DimensionType : ElementType
    {
    }

    public class View : Element
    {
    }

    public class IndependentTag : Element
    {
    }

    public class Dimension : Element
    {
        public View View { get; internal set; }
        public Curve Curve { get; internal set; }
        public ReferenceArray References { get; internal set; }
        public DimensionType DimensionType { get; internal set; }
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        public Document()
        {
            Create = new Creation.Document(this);
        }

        public Creation.Document Create { get; }

        /// <summary>Stand-in only: puts an element into the document, which gives it its id.</summary>
        public T Add<T>(T element) where T : Element
        {
            element.Id = new ElementId(_elements.Count + 1);
            element.UniqueId = Guid.NewGuid().ToString();
            element.Document = this;
            _elements.Add(element);
            return element;
        }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.Equals(id));

        internal IEnumerable<Element> Elements => _elements;
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}

namespace Autodesk.Revit.Creation
{
    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType) =>
            _document.Add(new Dimension { View = view, Curve = line, References = references, DimensionType = dimensionType });
    }
}
