/*
 * Holds one dimension measurement: its line, the Revit references it spans, duplicate references
 * keyed by string, a direction and a category. The constructor fills the collections and zeroes
 * the direction, so a new instance starts with empty collections rather than null ones, but
 * MeasureLine starts unset.
 */
using System.Collections.Generic;

using TorvaDex.Geometry.Extensions;

using Autodesk.Revit.DB;

namespace TorvaDex.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        #region Property

        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

        public bool FlipDimension { get; set; }

        public virtual Line MeasureLine { get; set; }

        public virtual ReferenceArray References { get; set; }

        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

        public virtual XYZ Direction { get; set; }

        public Enums.MeasurementCategory MeasurementCategoryType { get; set; }

        public string Tag { get; set; }

        #endregion

        public MeasurementBase()
        {
            Initialize();
        }

        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // Uses the MoveTo extension from the geometry extensions and stores the line it
            // returns, so MeasureLine must already be set.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // Decided by the category alone; the two sloped-direction properties are not checked.
            return this.MeasurementCategoryType == Enums.MeasurementCategory.Sloped;
        }
    }
}
