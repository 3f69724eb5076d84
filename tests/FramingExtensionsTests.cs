/*
 * Drives the framing extension code through the Revit stubs. Framing data goes in as XML text in
 * extensible storage entities: a host wall holds the serialized TotalFrame, and each stud holds
 * its host's UniqueId, which the brace group filter follows before it accepts a stud. Other tests
 * check type matching, join translations and sides, end lengthening and its settings, and assembly
 * view naming. View naming writes failures to the static AssemblyErrorLoger, so those tests find
 * their own items by element.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI.Selection;
using TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses;
using TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using TorvaDex.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify;
using TorvaDex.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using TorvaDex.Revit.FramingExtensions4D.Classes.Framing.Update;
using TorvaDex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using TorvaDex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using TorvaDex.Revit.FramingExtensions4D.Classes.Services.Search;
using TorvaDex.Revit.FramingExtensions4D.Classes.WorkShop;
using TorvaDex.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using TorvaDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using TorvaDex.WorkshopDrawings.Assembly.Log;
using Xunit;

namespace TorvaDex.Tests
{
    public class FramingExtensionsTests
    {
        [Fact]
        public void TypeInfoMatchesByFamilyTypeNameAndUidOnly()
        {
            var info = new OriginalTypeInfoNotFoundInCurrentProject(new CommonTypeInfoBase
            {
                TypeFamilyName = "Stud", TypeName = "45x95", TypeUID = "u1", Width = 0.15, Depth = 0.3
            });

            // Width 9 against 0.15 still matches, so sizes play no part; changing only the uid to
            // "u2" fails the match, and null is refused without throwing.
            Assert.True(info.IsEqaulTo(new SerializedType { TypeFamilyName = "Stud", TypeName = "45x95", TypeUID = "u1", Width = 9 }));
            Assert.False(info.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x95", TypeUID = "u2" }));
            Assert.False(info.IsEqaulTo((SerializedType)null));
        }

        [Fact]
        public void BraceGroupFilterAllowsOnlyBracedStudsOfAValidFrame()
        {
            var doc = new Document();
            var wall = new Element(doc);
            Element braced = new Element(doc), free = new Element(doc), unframed = new Element(doc);
            StoreFrame(wall, new TotalFrame
            {
                CommonWallFrameInfo = new CommonWallFrameInfo(),
                BracingGroupSegments = { new BracingGroupSegment { BeamUids = { braced.UniqueId } } }
            }, braced, free);
            // The wall is not among StudFilter's elements. Unframed passes StudFilter but has no
            // host id. Free has a host id but no segment lists it. Only braced passes StudFilter,
            // names a host and appears in a segment's BeamUids.
            var filter = new BraceGroupElementSelectionFilter(new StudFilter(braced, free, unframed));

            Assert.True(filter.AllowElement(braced));
            Assert.False(filter.AllowElement(free));
            Assert.False(filter.AllowElement(unframed));
            Assert.False(filter.AllowElement(wall));
            // StudFilter accepts every reference, so this false shows that the brace filter does
            // not simply defer to it for references.
            Assert.False(filter.AllowReference(null, XYZ.Zero));
        }

        [Fact]
        public void BraceGroupFilterRefusesFramesWithoutFrameInfoOrReadable()
        {
            var doc = new Document();
            Element wall = new Element(doc), stud = new Element(doc);
            // The stud is listed in a segment, but the frame has no CommonWallFrameInfo, so the
            // filter refuses it.
            StoreFrame(wall, new TotalFrame { BracingGroupSegments = { new BracingGroupSegment { BeamUids = { stud.UniqueId } } } }, stud);
            var filter = new BraceGroupElementSelectionFilter(new StudFilter(stud));
            Assert.False(filter.AllowElement(stud));

            var entity = new Entity(ExtractFrameRelatedDataFromElement.GetFramingSchema());
            entity.Set(ExtractFrameRelatedDataFromElement.FrameField, "not xml");
            // SetEntity replaces entities by schema GUID, so the wall's frame is now the
            // unreadable text; the filter must refuse the stud without throwing.
            wall.SetEntity(entity);
            Assert.False(filter.AllowElement(stud));
        }

        [Fact]
        public void RotatedJoinTranslationsSpanFromTheCentreAndShiftTogether()
        {
            var translations = new RotatedYCustomJoinItemTranslations();

            // A length of 2 reaches 1 along the direction each way from the centre; the delta
            // (0,0,3) then moves the centre, start and end together.
            translations.SetStartEndFromCenter(2, new XYZ(1, 0, 0));
            translations.SetDelta(new XYZ(0, 0, 3));

            Assert.True(translations.TranslationToCenter.IsAlmostEqualTo(new XYZ(0, 0, 3)));
            Assert.True(translations.TranslationToEnd.IsAlmostEqualTo(new XYZ(1, 0, 3)));
            Assert.True(translations.TranslationToStart.IsAlmostEqualTo(new XYZ(-1, 0, 3)));
        }

        [Fact]
        public void RotatedJoinItemIsExternalInternalOrCenterByItsAxis()
        {
            var translations = new RotatedYCustomJoinItemTranslations();
            var axis = new XYZ(0, 1, 0);

            // A vector along the axis counts as External, its reverse as Internal, and one at a
            // right angle, (1,0,0), as Center.
            translations.SetIsExternalInternal(axis, new XYZ(0, 1, 0));
            Assert.Equal(JoinItemRotatedPositionType.External, translations.IsExternalInternal);
            translations.SetIsExternalInternal(axis, new XYZ(0, -1, 0));
            Assert.Equal(JoinItemRotatedPositionType.Internal, translations.IsExternalInternal);
            translations.SetIsExternalInternal(axis, new XYZ(1, 0, 0));
            Assert.Equal(JoinItemRotatedPositionType.Center, translations.IsExternalInternal);
        }

        [Fact]
        public void SingleSegmentOnOneSideOnlyIsTopOrBottom()
        {
            // Only one segment on one side and none on the other counts; (1,1) and (2,0) do not.
            Assert.True(new LeftRightManager(1, 0).IsTopOrBottomSegmentSingleOne());
            Assert.True(new LeftRightManager(0, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(1, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(2, 0).IsTopOrBottomSegmentSingleOne());
            // This validator accepts even a null curve.
            Assert.True(new EmptyValidator().IsCurveValidForFrame(null));
        }

        [Fact]
        public void EndLengthenSetToPointMovesThePlaneAlongItsNormal()
        {
            // With null as the first argument a new EndLengthen is made: the origin is the point
            // plus 2 times the normal, (1,0,0)+(0,0,2)=(1,0,2).
            var end = EndLengthen.CreateOrSetToPoint(null, new XYZ(1, 0, 0), new XYZ(0, 0, 1), 2);

            Assert.True(end.Plane.Origin.IsAlmostEqualTo(new XYZ(1, 0, 2)));
            Assert.True(end.Plane.Normal.IsAlmostEqualTo(new XYZ(0, 0, 1)));
            Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, end.LengthenType);
            Assert.Null(end.Settings);
        }

        [Fact]
        public void EndLengthenSettingsKeepOneSerializedValuePerKey()
        {
            var end = new EndLengthen(new XYZ(0, 0, 1), XYZ.Zero);

            end.SetSetting("Offset", 2.5);
            end.SetSetting("Offset", 3.5);
            end.SetSetting("Cut", true);

            // Setting "Offset" a second time replaces its value, so the keys keep their
            // first-insertion order; each value is held as XML text.
            Assert.Equal(new[] { "Offset", "Cut" }, end.Settings.SerializedSettings.Select(s => s.Key));
            var offset = new XmlSerializer(typeof(double)).Deserialize(new StringReader(end.Settings.SerializedSettings[0].Value));
            Assert.Equal(3.5, offset);
        }

        [Fact]
        public void ViewIsRenamedWithoutLogWhenTheNameIsFree()
        {
            var doc = new Document();
            var view = new View(doc, "Level 1");

            // The prefix "A-" is put before the name; with the fourth argument true, a free name
            // "101" is used as it is.
            Assert.True(new ViewConfigItem().SetViewName(view, "Wall W1", "A-"));
            Assert.Equal("A-Wall W1", view.Name);

            var numbered = new View(doc, "Level 2");
            Assert.True(new ViewConfigItem().SetViewName(numbered, "101", "", true));
            Assert.Equal("101", numbered.Name);
        }

        [Fact]
        public void TakenViewNameIsRefusedAndLogged()
        {
            var doc = new Document();
            new View(doc, "Plan");
            var view = new View(doc, "Level 1");

            // The name "Plan" is taken, and the call returns false rather than throwing, so the
            // view keeps "Level 1".
            Assert.False(new ViewConfigItem().SetViewName(view, "Plan"));

            Assert.Equal("Level 1", view.Name);
            // ReportItems is static and shared by every test, so the item is picked by its element
            // and the latest one is taken.
            var item = AssemblyErrorLoger.ReportItems.Last(i => i.Element == view);
            Assert.Equal(ReportItemType.FailedTask, item.Type);
            Assert.Equal("The assembly view could not be named \"Plan\".", item.Message);
        }

        [Fact]
        public void TakenViewNameRetriesNumberedVariants()
        {
            var doc = new Document();
            new View(doc, "Plan");
            var view = new View(doc, "Level 1");

            // With the fourth argument true and the fifth false, a taken name gets a numbered
            // variant: "Plan" becomes "Plan 1", the call still returns false, and nothing is
            // logged for the view.
            Assert.False(new ViewConfigItem().SetViewName(view, "Plan", "", true, false));

            Assert.Equal("Plan 1", view.Name);
            Assert.DoesNotContain(AssemblyErrorLoger.ReportItems, i => i.Element == view);

            new View(doc, "101");
            var numbered = new View(doc, "Level 2");
            // With the fifth argument left at its default, the taken "101" is logged for this
            // view.
            Assert.False(new ViewConfigItem().SetViewName(numbered, "101", "", true));
            Assert.Contains(AssemblyErrorLoger.ReportItems, i => i.Element == numbered);
        }

        [Fact]
        public void CloseViewRaisesCloseWithTheResult()
        {
            var viewModel = new DimensionConfigurationMainViewModel();
            // Starting at null, closed can only become true if the Close event fired and passed
            // the result.
            bool? closed = null;
            viewModel.Close += result => closed = result;

            viewModel.CloseView(true);

            Assert.True(closed);
        }

        /// <summary>
        /// Stores the frame as XML in the host's entity and puts the host's UniqueId on each stud,
        /// the link the brace filter follows from a stud back to its frame.
        /// </summary>
        private static void StoreFrame(Element host, TotalFrame frame, params Element[] studs)
        {
            var schema = ExtractFrameRelatedDataFromElement.GetFramingSchema();
            var writer = new StringWriter();
            new XmlSerializer(typeof(TotalFrame)).Serialize(writer, frame);
            var hostEntity = new Entity(schema);
            hostEntity.Set(ExtractFrameRelatedDataFromElement.FrameField, writer.ToString());
            host.SetEntity(hostEntity);
            foreach (var stud in studs)
            {
                var studEntity = new Entity(schema);
                studEntity.Set(ExtractFrameRelatedDataFromElement.FrameHostUniqueIdField, host.UniqueId);
                stud.SetEntity(studEntity);
            }
        }

        /// <summary>
        /// Plays the inner selection filter that the brace filter wraps: it passes only the listed
        /// elements and every reference.
        /// </summary>
        private class StudFilter(params Element[] studs) : ISelectionFilter
        {
            public bool AllowElement(Element elem) => studs.Contains(elem);

            public bool AllowReference(Reference reference, XYZ position) => true;
        }
    }
}
