/*
 * Checks heating, sort-mark, list-view, wall-material, shared-parameter, failure-handling and
 * 3D-view helpers by building small Revit object graphs on a new Document and asserting on what
 * they return. Tests whose expected text depends on language wrap their calls in UiLanguage, so
 * the result does not depend on the machine's UI culture, and the previous culture is restored
 * afterwards. Each test builds its own Document, so nothing is shared between tests.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using TorvaDex.Revit.Extentions.Calculate.Heating;
using TorvaDex.Revit.Extentions.Common.Controls;
using TorvaDex.Revit.Extentions.Common.Controls.RoomData.HellperClasses;
using TorvaDex.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using TorvaDex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using TorvaDex.Revit.Extentions.Forms;
using TorvaDex.Revit.Extentions.GravityPoint.Rebar;
using Xunit;

namespace TorvaDex.Tests
{
    public class RevitExtentionsTests
    {
        [Fact]
        public void InfoTextsListTheirValues()
        {
            var doc = new Document();
            // This otherwise unused Element is created before the symbol, and the expected
            // symbolId=2 depends on that order.
            new Element(doc);
            var symbol = new FamilySymbol(doc);

            // Run under en-US so the expected text stays the same whatever the machine's UI
            // language is.
            using (new UiLanguage("en-US"))
                Assert.Equal("symbolId=2;Power=1.5;Length=3", new RadiatorSymbolInfo(symbol, 1.5, 3).ToString());
            // A view item with only CurrentMark set still lists every other field, each printed
            // empty.
            Assert.Equal("CurrentMark : A1, New Mark : , Sort Mark Id : , Last Sort Mark Id : , Calculated Index : , Last Calculated Index : ",
                new SortMarkViewItem { CurrentMark = "A1" }.ToString());
        }

        [Fact]
        public void GroupFieldsAreTranslatedOnlyOutsideEnglish()
        {
            // Under English the group name comes back unchanged.
            using (new UiLanguage("en-US"))
                Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));
            using (new UiLanguage("ja-JP"))
            {
                // In the Japanese table Other becomes "Other." but Dimensions keeps its name, so
                // an unchanged result does not mean the translation was skipped.
                Assert.Equal("Other.", ListViewFieldsTranslation.TranslateGroupField("Other"));
                Assert.Equal("Dimensions", ListViewFieldsTranslation.TranslateGroupField("Dimensions"));
            }
        }

        [Fact]
        public void FieldsSortByTheirDefaultIndex()
        {
            // The expected order Name, Area, Mark follows the third constructor argument in
            // ascending order (0, 1, 2). It ignores the second argument and the flag.
            var fields = new List<ListViewFieldsOrderListClass>
            {
                new ListViewFieldsOrderListClass(new ListViewItem("Mark"), 0, 2, true),
                new ListViewFieldsOrderListClass(new ListViewItem("Name"), 1, 0, false),
                new ListViewFieldsOrderListClass(new ListViewItem("Area"), 2, 1, true),
            };

            fields.Sort(new ListViewItemSorterForDefaultIndexes());

            Assert.Equal(new[] { "Name", "Area", "Mark" }, fields.ConvertAll(f => f.clone.Text));
        }

        [Fact]
        public void WallMaterialsAreTheLastAndTheFirstMaterialLayers()
        {
            var doc = new Document();
            var plaster = new Material(doc, "Plaster");
            var brick = new Material(doc, "Brick");
            var notMaterial = new Element(doc);
            // Non-material elements sit at both ends. The expected results show they are skipped:
            // the last material layer (Plaster) is the interior and the first (Brick) is the
            // exterior.
            var layers = new List<CompoundStructureLayer>
            {
                new CompoundStructureLayer(notMaterial.Id),
                new CompoundStructureLayer(brick.Id),
                new CompoundStructureLayer(plaster.Id),
                new CompoundStructureLayer(notMaterial.Id),
            };
            var wall = new Wall(doc, new WallType(doc, new CompoundStructure(layers)));
            // Both ids start at 0 and are passed by ref, so each helper can write in the id of the
            // material it chose.
            long interiorId = 0, exteriorId = 0;

            Assert.Equal("Plaster", WallMaterials.GetWallInteriorMaterial(ref wall, ref interiorId));
            Assert.Equal(plaster.Id.Value, interiorId);
            Assert.Equal("Brick", WallMaterials.GetWallExteriorMaterial(ref wall, ref exteriorId));
            Assert.Equal(brick.Id.Value, exteriorId);
        }

        [Fact]
        public void WallWithoutStructureHasNoMaterialAndKeepsTheId()
        {
            var doc = new Document();
            // A null compound structure leaves no layers to search.
            var wall = new Wall(doc, new WallType(doc, null));
            // The value 7 is checked below, which shows the id is left as it was when no material
            // is found.
            long id = 7;

            Assert.Equal("", WallMaterials.GetWallInteriorMaterial(ref wall, ref id));
            Assert.Equal(7, id);
        }

        [Fact]
        public void SharedParameterEntriesShareTheirIdentifier()
        {
            var paramInfo = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
            var parameterInfo = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();

            Assert.Equal("<Create New Shared Parameter>", paramInfo.Name);
            Assert.True(paramInfo.Uid.IsCreateSharedParamGuid());
            Assert.True(parameterInfo.Uid.IsCreateSharedParamGuid());
            Assert.True(parameterInfo.Virtual);
            // The config guid string, lowercased with ToLowerInvariant, is expected not to pass
            // IsByConfigParam.
            Assert.False(AdditionalCalculatedParamInfoUtils.ByConfigParamGuid.ToLowerInvariant().IsByConfigParam());
            Assert.True(AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData().IsReadOnly);
        }

        [Fact]
        public void WarningSwallowerRollsBackRepeatedOrCannotMakeTypeFailures()
        {
            var swallower = new CantReplaceWarningSwallower();
            var other = new FailureDefinitionId(System.Guid.NewGuid());
            // Three recorded resolution attempts, two of them Default, give this message a
            // repeated resolution type.
            var tried = new[] { FailureResolutionType.Default, FailureResolutionType.Default, FailureResolutionType.DeleteElements };
            // Wraps any number of messages, including none, in a FailuresAccessor.
            FailuresAccessor Accessor(params FailureMessageAccessor[] messages) => new FailuresAccessor(messages);

            // Repeated attempts roll back, and a CannotMakeTypeCB failure anywhere among the
            // messages also rolls back. A single Default attempt, or no messages at all, lets
            // processing continue.
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack,
                swallower.PreprocessFailures(Accessor(new FailureMessageAccessor(other, tried))));
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack,
                swallower.PreprocessFailures(Accessor(new FailureMessageAccessor(other), new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB))));
            Assert.Equal(FailureProcessingResult.Continue,
                swallower.PreprocessFailures(Accessor(new FailureMessageAccessor(other, FailureResolutionType.Default))));
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(Accessor()));
        }

        [Fact]
        public void SolidCalculatorUsesTheActiveViewOnlyWhenItIs3D()
        {
            var doc = new Document();
            var view3D = new View3D(doc, "{3D}");
            var calculator = new ViewProbe(doc);

            // View follows the document's active view each time it is read: a 3D view is returned,
            // while a plain View gives null.
            doc.ActiveView = view3D;
            Assert.Same(view3D, calculator.View);
            doc.ActiveView = new Autodesk.Revit.DB.View(doc, "Level 1");
            Assert.Null(calculator.View);
        }

        /// <summary>
        /// Derives from the calculator to reach GetView and expose it as the public View property.
        /// </summary>
        private class ViewProbe : DefaultSpecCasesSolidCalculator
        {
            public ViewProbe(Document doc) : base(doc)
            {
            }

            public View3D View => GetView();
        }
    }
}
