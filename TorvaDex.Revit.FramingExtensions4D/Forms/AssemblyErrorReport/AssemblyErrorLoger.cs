using System.Collections.Generic;
using Autodesk.Revit.DB;
using TorvaDex.WorkshopDrawings.Assembly.Log;

namespace TorvaDex.Revit.FramingExtensions4D.Forms.AssemblyErrorReport
{
    /// <summary>
    /// Collects the entries the assembly error report shows.
    /// </summary>
    public static class AssemblyErrorLoger
    {
        public static List<ReportItem> ReportItems { get; } = new List<ReportItem>();

        public static void Log(ReportItemType type, Element element, string message)
        {
            lock (ReportItems)
                ReportItems.Add(new ReportItem(type, element, message));
        }
    }

    /// <summary>
    /// One entry of the assembly error report.
    /// </summary>
    public class ReportItem(ReportItemType type, Element element, string message)
    {
        public ReportItemType Type { get; } = type;
        public Element Element { get; } = element;
        public string Message { get; } = message;
    }
}
