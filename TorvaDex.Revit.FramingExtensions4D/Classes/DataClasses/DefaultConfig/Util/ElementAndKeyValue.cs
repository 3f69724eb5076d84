/*
 * Pairs a Revit element with a KeyValue from the element-extension storage classes, exposing both
 * as public, writable fields.
 */
using TorvaDex.ElementExtentions.StorageClasses;

namespace TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Autodesk.Revit.DB.Element Element;
        public KeyValue KeyValue;
        /// <summary>
        /// Stores both arguments as given, with no checks, so either field may be null.
        /// </summary>
        public ElementAndKeyValue(Autodesk.Revit.DB.Element element, KeyValue keyValue) {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
