// Stand-in for the Revit API (RevitAPI.dll), extensible storage: the schemas and entities an
// add-in keeps its own data in on Revit elements. Revit is a host program that cannot run here;
// schemas live for the process, entities on the element they are set on.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Schema
    {
        private static readonly Dictionary<Guid, Schema> Schemas = new Dictionary<Guid, Schema>();

        internal Schema(Guid guid, IEnumerable<string> fieldNames)
        {
            GUID = guid;
            FieldNames = new HashSet<string>(fieldNames);
        }

        public Guid GUID { get; }

        internal HashSet<string> FieldNames { get; }

        public static Schema Lookup(Guid guid)
        {
            lock (Schemas)
                return Schemas.TryGetValue(guid, out var schema) ? schema : null;
        }

        internal static Schema Register(Schema schema)
        {
            lock (Schemas)
            {
                if (Schemas.ContainsKey(schema.GUID))
                    throw new InvalidOperationException("A schema with this GUID already exists.");
                return Schemas[schema.GUID] = schema;
            }
        }
    }

    public class SchemaBuilder
    {
        private readonly Guid _guid;
        private readonly List<string> _fieldNames = new List<string>();

        public SchemaBuilder(Guid guid)
        {
            _guid = guid;
        }

        /// <summary>
        /// Fields of this stand-in hold strings only.
        /// </summary>
        public void AddSimpleField(string fieldName, Type fieldType)
        {
            if (fieldType != typeof(string))
                throw new NotSupportedException("The stand-in stores string fields only.");
            _fieldNames.Add(fieldName);
        }

        public Schema Finish() => Schema.Register(new Schema(_guid, _fieldNames));
    }

    public class Entity
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public Entity()
        {
        }

        public Entity(Schema schema)
        {
            Schema = schema;
        }

        public Schema Schema { get; }

        public bool IsValid() => Schema != null;

        public void Set<T>(string fieldName, T value)
        {
            CheckField(fieldName);
            _values[fieldName] = value;
        }

        public T Get<T>(string fieldName)
        {
            CheckField(fieldName);
            return _values.TryGetValue(fieldName, out var value) ? (T)value : default(T);
        }

        private void CheckField(string fieldName)
        {
            if (Schema == null || !Schema.FieldNames.Contains(fieldName))
                throw new ArgumentException("The entity's schema has no field " + fieldName + ".");
        }
    }
}
