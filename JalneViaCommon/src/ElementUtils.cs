using Autodesk.Revit.DB;

namespace JalneVia.ElementUtils
{
    public static class CollectorUtils
    {
        public static List<Element> GetElementsOfCategoryClass(Document doc, Type type)
        {
            return new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
        }
    }

    public static class ParameterUtils
    {
        /// <summary>
        /// The named parameter of the element's type, or null when the element has no type or the type no such parameter.
        /// </summary>
        public static Parameter GetTypeParameter(this Element element, string name)
        {
            return element.Document.GetElement(element.GetTypeId())?.LookupParameter(name);
        }

        public static double GetParameterValueAsDoubleNotNullable(this Parameter parameter)
        {
            return parameter.HasValue && parameter.StorageType == StorageType.Double ? parameter.AsDouble() : 0;
        }
    }
}
