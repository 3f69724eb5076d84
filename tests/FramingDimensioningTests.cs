/*
 * Exercises the framing dimensioning code with plain geometry values: how parallel lines compare
 * and hash, how a measurement starts and how MoveTo shifts its line, how its category decides
 * sloped framing, and how a text note formula is filtered when it is set.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using TorvaDex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using TorvaDex.Revit.FramingDimensioning.BusinessLogic.Enums;
using TorvaDex.Revit.FramingDimensioning.BusinessLogic.Measure;
using TorvaDex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TorvaDex.WorkshopDrawings.TextNote.TextNoteFormula;
using Xunit;

namespace TorvaDex.Tests
{
    public class FramingDimensioningTests
    {
        [Fact]
        public void LinesWithParallelDirectionsAreEqualWithAgreeingHashes()
        {
            var comparer = new ParallelLinesDirectionEqualityComparer();
            var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 1, 0));
            // Runs from (5,0,3) to (2,-3,3), so its direction is (-3,-3,0), the exact reverse of
            // line's (1,1,0); reversed directions must compare equal and hash alike.
            var opposite = Line.CreateBound(new XYZ(5, 0, 3), new XYZ(2, -3, 3));
            var crossing = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0));

            Assert.True(comparer.Equals(line, opposite));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(opposite));
            Assert.False(comparer.Equals(line, crossing));
        }

        [Fact]
        public void MeasurementStartsEmptyAndMovesItsLineParallelThroughThePoint()
        {
            var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(4, 0, 0)) };
            Assert.Equal(0, measurement.References.Size);
            // Direction is still zero although MeasureLine was set in the initializer, so setting
            // the line does not fill it.
            Assert.True(measurement.Direction.IsAlmostEqualTo(XYZ.Zero));

            // The line lies on the x axis and the point is 2 off it, so the line shifts by (0,2,0)
            // only; the point's x of 1 changes nothing.
            measurement.MoveTo(new XYZ(1, 2, 0));

            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 2, 0)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(4, 2, 0)));
        }

        [Fact]
        public void OnlySlopedCategoryIsSlopedFraming()
        {
            Assert.False(new MeasurementBase().IsSlopedStrFraming());
            Assert.True(new MeasurementBase { MeasurementCategoryType = MeasurementCategory.Sloped }.IsSlopedStrFraming());
        }

        [Fact]
        public void SettingAFormulaDropsSelectedItemsThatAreNotAvailable()
        {
            var formula = new TextNoteFormula
            {
                AvailableItems = new List<string> { "Length", "Mark" },
                SelectedItems = new List<string> { "Mark", "Removed" }
            };

            // "Removed" is not among the available items, so it is dropped when the formula is
            // assigned, and "Mark" is kept.
            var settings = new MainTextNoteSettings { Formula = formula };

            Assert.Equal(new[] { "Mark" }, settings.Formula.SelectedItems);
        }
    }
}
