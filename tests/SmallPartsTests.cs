/*
 * Exercises small standalone helpers: the argument wrapper, a localized split-extension attribute,
 * an empty cuts precollector, a per-type element provider and a line equality comparer. Each test
 * builds its own inputs and asserts one behaviour, with no state shared between tests.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TorvaDex.BimCore.Services.ElementProviders;
using TorvaDex.Common.Interop;
using TorvaDex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using TorvaDex.GeometryAnalyzer.Models;
using TorvaDex.Geometry;
using TorvaDex.Revit.ExcelReader.Utils;
using TorvaDex.SplitExtentions.HelperClasses;
using Xunit;

namespace TorvaDex.Tests
{
    public class SmallPartsTests
    {
        [Fact]
        public void ArgumentValueIsReadThroughTheInterface()
        {
            IArgument<int> argument = new Argument<int>(42);

            Assert.Equal(42, argument.Value);
        }

        [Fact]
        public void SplitDescriptionWrapsTheDefaultTextOfAMissingKey()
        {
            // noSuchKey has no localized entry, so the default text Offset is wrapped in the given
            // prefix and suffix.
            var attribute = new LocalizedAttributeSplitExtensions("noSuchKey", "Offset", "[", "]");

            Assert.Equal("[Offset]", attribute.Description);
        }

        [Fact]
        public void CutsPrecollectorEmptyReturnsItsCutsWhateverItIsGiven()
        {
            var precollector = new CutsPrecollectorEmpty();
            precollector.Cuts.Add(new CutInfo());

            // The same collection instance comes back even with a null first argument, so callers
            // see any cuts already added to it.
            Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() }));
        }

        [Fact]
        public void ElementsProviderOfTypeGivesTheDocumentsElementsOfItsClass()
        {
            var doc = new Document();
            var type = new WallType(doc, null);
            var wall1 = new Wall(doc, type);
            new Material(doc, "Pine");
            var wall2 = new Wall(doc, type);

            // The Material created between the walls is left out, and the walls come back in
            // creation order.
            Assert.Equal(new Element[] { wall1, wall2 }, new ElementsProviderOfType(typeof(Wall)).Provide(doc));
        }

        [Fact]
        public void LineComparerMatchesLinesByTheirEndsInOrder()
        {
            var comparer = new LineComparer();
            var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(2, 0, 0));
            var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(2, 0, 0));

            Assert.True(comparer.Equals(line, same));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
            // Direction counts: swapping the end points makes the lines unequal.
            Assert.False(comparer.Equals(line, Line.CreateBound(new XYZ(2, 0, 0), new XYZ(0, 0, 0))));

            // Offsets of 1e-12 fall within the comparer's tolerance. For Distinct to keep a single
            // line, the nearly equal lines must also get equal hash codes.
            var moved = Line.CreateBound(new XYZ(1e-12, 0, 0), new XYZ(2, 1e-12, 0));
            Assert.Single(new[] { line, moved }.Distinct(comparer));
        }
    }
}
