/*
 * Pairs one Revit dimension with one independent tag so that both travel together as a single
 * value.
 */
#region Using Directives
using Autodesk.Revit.DB;
#endregion

namespace TorvaDex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Autodesk.Revit.DB.Dimension Dimension { get; set; }
        public Autodesk.Revit.DB.IndependentTag Tag { get; set; }
        /// <summary>
        /// Stores both references as passed, with no null checks.
        /// </summary>
        public DimensionAndTag(Autodesk.Revit.DB.Dimension dimension, Autodesk.Revit.DB.IndependentTag tag)
        {
            this.Dimension = dimension;
            this.Tag = tag;
        }
    }
}
