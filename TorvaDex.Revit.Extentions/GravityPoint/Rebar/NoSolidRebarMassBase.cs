using Autodesk.Revit.DB;

namespace TorvaDex.Revit.Extentions.GravityPoint.Rebar
{
    /// <summary>
    /// Base of the rebar mass calculators that work without a solid, in the view a subclass
    /// chooses.
    /// </summary>
    public abstract class NoSolidRebarMassBase
    {
        protected readonly Document _doc;

        protected readonly bool _specCases;

        protected NoSolidRebarMassBase(Document doc, bool specCases)
        {
            _doc = doc;
            _specCases = specCases;
        }

        protected abstract View3D GetView();
    }
}
