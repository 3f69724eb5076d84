// The one short example: a caller of the TorvaDex libraries, with the Revit stand-in in place of
// Revit. Run it with the path of an application settings file, such as example/Distributor.config.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI.Selection;
using TorvaDex.BimCore.Services.ElementProviders;
using TorvaDex.Licensing;
using TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses;
using TorvaDex.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify;
using TorvaDex.Revit.FramingExtensions4D.Classes.Services.Search;
using TorvaDex.Revit.FramingExtensions4D.Classes.WorkShop;
using TorvaDex.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;

internal static class Program
{
    private static void Main(string[] args)
    {
        var doc = new Document();
        var wallType = new WallType(doc, new CompoundStructure(new List<CompoundStructureLayer>()));
        var framedWall = new Wall(doc, wallType) { Name = "Framed wall" };
        var otherWall = new Wall(doc, wallType) { Name = "Other wall" };
        var stud = new Element(doc) { Name = "Stud 1" };
        new View(doc, "Level 1");
        var section = new View(doc, "Section A");
        StoreFrame(framedWall, stud);

        var walls = new ElementsProviderOfType(typeof(Wall)).Provide(doc);
        Console.WriteLine("Walls: " + string.Join(", ", walls.Select(w => w.Name + " (id " + w.Id + ")")));

        var renamed = new ViewConfigItem().SetViewName(section, "Level 1", "", true);
        Console.WriteLine("Renaming \"Section A\" to \"Level 1\": " + renamed + "; the view is now \"" + section.Name + "\"");
        foreach (var item in AssemblyErrorLoger.ReportItems)
            Console.WriteLine("Logged " + item.Type + ": " + item.Message);

        var filter = new BraceGroupElementSelectionFilter(new StudFilter());
        Console.WriteLine("Brace group pick allows " + stud.Name + ": " + filter.AllowElement(stud));
        Console.WriteLine("Brace group pick allows " + otherWall.Name + ": " + filter.AllowElement(otherWall));

        using (var file = File.OpenRead(args[0]))
        {
            var configuration = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(file);
            foreach (var add in configuration.AppSettings.Adds)
                Console.WriteLine("Setting " + add.Key + " = " + add.Value);
        }

        var started = false;
        LicencingValidation.StartIfValid(() => started = true, () => Console.WriteLine("Licence check ran"));
        Console.WriteLine("Protected start ran: " + started);
    }

    /// <summary>
    /// Keeps the framing data the way the framing does: the wall holds its frame, with the stud in
    /// a bracing group, and the stud holds the wall's UniqueId.
    /// </summary>
    private static void StoreFrame(Wall wall, Element stud)
    {
        var frame = new TotalFrame
        {
            CommonWallFrameInfo = new CommonWallFrameInfo(),
            BracingGroupSegments = { new BracingGroupSegment { BeamUids = { stud.UniqueId } } }
        };
        var xml = new StringWriter();
        new XmlSerializer(typeof(TotalFrame)).Serialize(xml, frame);

        var schema = ExtractFrameRelatedDataFromElement.GetFramingSchema();
        var wallEntity = new Entity(schema);
        wallEntity.Set(ExtractFrameRelatedDataFromElement.FrameField, xml.ToString());
        wall.SetEntity(wallEntity);
        var studEntity = new Entity(schema);
        studEntity.Set(ExtractFrameRelatedDataFromElement.FrameHostUniqueIdField, wall.UniqueId);
        stud.SetEntity(studEntity);
    }

    /// <summary>
    /// The caller's stud filter: studs are the elements named as studs.
    /// </summary>
    private class StudFilter : ISelectionFilter
    {
        public bool AllowElement(Element elem) => elem.Name.StartsWith("Stud");

        public bool AllowReference(Reference reference, XYZ position) => false;
    }
}
