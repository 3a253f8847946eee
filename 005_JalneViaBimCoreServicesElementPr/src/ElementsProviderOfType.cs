/*
 * Returns elements of a Revit document for a type fixed at construction, passing each request on
 * to a collector helper.
 */
using Autodesk.Revit.DB;
using JalneVia.Common.ValueProviders.Interfaces;
using JalneVia.ElementUtils;
using System;
using System.Collections.Generic;

namespace JalneVia.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// Set once by the constructor and reused unchanged on every Provide call.
        /// </summary>
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
