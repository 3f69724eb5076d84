using Autodesk.Revit.DB;

namespace TorvaDex.Utilities.Extensions
{
    /// <summary>
    /// Element ids handled as plain numbers, whatever width the Revit version stores them in.
    /// </summary>
    public static class ElementIdWrapper
    {
        public static ElementId Create(long id)
        {
            return new ElementId(id);
        }
    }

    public static class ElementIdExtensions
    {
        public static long IntOrLong(this ElementId id)
        {
            return id.Value;
        }

        public static Element GetElement(this Document doc, long id)
        {
            return doc.GetElement(ElementIdWrapper.Create(id));
        }
    }
}
