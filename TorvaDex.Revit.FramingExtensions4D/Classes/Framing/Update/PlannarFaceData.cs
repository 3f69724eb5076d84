/*
 * Describes a plane by a normal vector and an origin point, both Revit XYZ values that can be
 * replaced after construction through their setters.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class PlannarFaceData
    {
        private Autodesk.Revit.DB.Transform _t;

        private Autodesk.Revit.DB.XYZ _normal;
        public Autodesk.Revit.DB.XYZ Normal
        {
            get { return _normal; }
            set { _normal = value; }
        }

        private Autodesk.Revit.DB.XYZ _origin;
        public Autodesk.Revit.DB.XYZ Origin
        {
            get { return _origin; }
            set { _origin = value; }
        }

        /// <summary>
        /// Stores both arguments exactly as passed, with no checks, so callers supply the normal
        /// and origin already in the coordinates they mean to use.
        /// </summary>
        public PlannarFaceData(Autodesk.Revit.DB.XYZ normal, Autodesk.Revit.DB.XYZ origin)
        {
            _normal = normal;
            _origin = origin;
        }
    }

}
