/*
 * Gives the base rebar calculator the document's active view as a 3D view, always passing true to
 * the base constructor.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TorvaDex.Revit.Extentions.GravityPoint.Rebar
{
    public class DefaultSpecCasesSolidCalculator : NoSolidRebarMassBase
    {
        public DefaultSpecCasesSolidCalculator(Document doc) : base(doc, true)
        { }

        protected override View3D GetView()
        {
            // Returns null when the active view is not a 3D view, because the as cast fails
            // without throwing.
            return new UIDocument(this._doc).ActiveView as View3D;
        }
    }
}
