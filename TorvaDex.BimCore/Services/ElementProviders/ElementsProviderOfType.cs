/*
 * Supplies the elements of a Revit document that match a type fixed at construction, so any
 * document can be queried through the shared value-provider interface.
 */
using System;
using System.Collections.Generic;

using TorvaDex.Common.ValueProviders.Interfaces;

using Autodesk.Revit.DB;

namespace TorvaDex.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// Set once by the constructor and reused unchanged for every Provide call.
        /// </summary>
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            return TorvaDex.ElementUtils.CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
