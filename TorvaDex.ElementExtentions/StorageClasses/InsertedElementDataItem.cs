using Autodesk.Revit.DB;

namespace TorvaDex.ElementExtentions.StorageClasses
{
    /// <summary>
    /// One record of an element inserted into another.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
