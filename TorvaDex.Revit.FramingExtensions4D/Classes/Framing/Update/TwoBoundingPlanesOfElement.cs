/*
 * Pairs two planes, each a normal and an origin, as the two sides bounding an element; either side
 * can be replaced later.
 */
namespace TorvaDex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class TwoBoundingPlanesOfElement
    {
        private PlannarFaceData _side1;
        private PlannarFaceData _side2;
        public PlannarFaceData Side1
        {
            get { return _side1; }
            set { _side1 = value; }
        }

        public PlannarFaceData Side2
        {
            get { return _side2; }
            set { _side2 = value; }
        }

        /// <summary>
        /// Order matters: pfd1 becomes Side1 and pfd2 becomes Side2, assigned through the property
        /// setters.
        /// </summary>
        public TwoBoundingPlanesOfElement(PlannarFaceData pfd1, PlannarFaceData pfd2)
        {
            Side1 = pfd1;
            Side2 = pfd2;
        }
    }
}
