using System;
using System.IO;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses;

namespace TorvaDex.Revit.FramingExtensions4D.Classes.Services.Search
{
    /// <summary>
    /// Reads the framing data kept in extensible storage: each framing member holds the UniqueId
    /// of the element whose frame it belongs to, and that element holds its frame as XML.
    /// </summary>
    public static class ExtractFrameRelatedDataFromElement
    {
        public static readonly Guid FramingSchemaGuid = new Guid("5b0f7d64-2c1e-4a8e-9d3f-6c2a1e4b7f90");

        public const string FrameHostUniqueIdField = "FrameHostUniqueId";

        public const string FrameField = "Frame";

        public static Schema GetFramingSchema()
        {
            var schema = Schema.Lookup(FramingSchemaGuid);
            if (schema != null)
                return schema;

            var builder = new SchemaBuilder(FramingSchemaGuid);
            builder.AddSimpleField(FrameHostUniqueIdField, typeof(string));
            builder.AddSimpleField(FrameField, typeof(string));
            return builder.Finish();
        }

        /// <summary>
        /// The frame the stud belongs to, read from the given frame host or, when none is given,
        /// from the host the stud names; null when there is no frame data.
        /// </summary>
        public static TotalFrame GetFrameFromStud(Element stud, Element frameHost)
        {
            var host = frameHost ?? (ReadField(stud, FrameHostUniqueIdField) is string hostUid ? stud.Document.GetElement(hostUid) : null);
            var frameXml = host == null ? null : ReadField(host, FrameField);
            if (frameXml == null)
                return null;

            return (TotalFrame)new XmlSerializer(typeof(TotalFrame)).Deserialize(new StringReader(frameXml));
        }

        private static string ReadField(Element element, string field)
        {
            var entity = element.GetEntity(GetFramingSchema());
            return entity.IsValid() ? entity.Get<string>(field) : null;
        }
    }
}
