// Stand-in for the Revit API (RevitAPI.dll), model part: a Document that holds elements and the
// element classes the add-in code reads. Revit is a host program that cannot run here; an element
// joins the document given to its constructor, which numbers it and gives it a unique id.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;

        public override int GetHashCode() => Value.GetHashCode();

        public static bool operator ==(ElementId a, ElementId b) => Equals(a, b);

        public static bool operator !=(ElementId a, ElementId b) => !Equals(a, b);

        public override string ToString() => Value.ToString();
    }

    /// <summary>
    /// Add-in code cannot construct a Revit Document; here new Document() gives an empty one.
    /// </summary>
    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        public View ActiveView { get; set; }

        internal void Add(Element element)
        {
            _elements.Add(element);
            // Ids here run 1, 2, 3 in creation order, taken from the list's count after the add;
            // in Revit, Revit assigns them itself.
            element.Id = new ElementId(_elements.Count);
        }

        internal IEnumerable<Element> Elements => _elements;

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id == id);

        public Element GetElement(string uniqueId) => _elements.FirstOrDefault(e => e.UniqueId == uniqueId);
    }

    public class Element
    {
        /// <summary>
        /// Revit's Element has no public constructor; elements are made through its creation
        /// methods. Here constructing any element adds it to the given document, with a new Guid
        /// string as its UniqueId.
        /// </summary>
        public Element(Document document)
        {
            Document = document;
            UniqueId = Guid.NewGuid().ToString();
            document.Add(this);
        }

        public Document Document { get; }

        public ElementId Id { get; internal set; }

        public string UniqueId { get; }

        public virtual string Name { get; set; } = "";

        private readonly Dictionary<Guid, Entity> _entities = new Dictionary<Guid, Entity>();

        /// <summary>
        /// The element's entity of the schema, or an invalid entity when it has none.
        /// </summary>
        public Entity GetEntity(Schema schema) => _entities.TryGetValue(schema.GUID, out var entity) ? entity : new Entity();

        public void SetEntity(Entity entity) => _entities[entity.Schema.GUID] = entity;
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        /// <summary>
        /// With no OfClass call, enumerating yields every element here, whereas Revit's collector
        /// throws when iterated before a filter is applied.
        /// </summary>
        public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Material : Element
    {
        public Material(Document document, string name) : base(document)
        {
            Name = name;
        }
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document)
        {
        }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document)
        {
        }
    }

    public class CompoundStructureLayer
    {
        public CompoundStructureLayer(ElementId materialId)
        {
            MaterialId = materialId;
        }

        public ElementId MaterialId { get; set; }
    }

    public class CompoundStructure
    {
        private readonly IList<CompoundStructureLayer> _layers;

        public CompoundStructure(IList<CompoundStructureLayer> layers)
        {
            _layers = layers;
        }

        public IList<CompoundStructureLayer> GetLayers() => _layers;
    }

    public class WallType : ElementType
    {
        private readonly CompoundStructure _structure;

        public WallType(Document document, CompoundStructure structure) : base(document)
        {
            _structure = structure;
        }

        public CompoundStructure GetCompoundStructure() => _structure;
    }

    public class Wall : Element
    {
        public Wall(Document document, WallType wallType) : base(document)
        {
            WallType = wallType;
        }

        public WallType WallType { get; set; }
    }

    public class View : Element
    {
        public View(Document document, string name) : base(document)
        {
            Name = name;
        }

        /// <summary>
        /// Revit refuses a view name that another view of the same document already has.
        /// </summary>
        public override string Name
        {
            get => base.Name;
            set
            {
                if (new FilteredElementCollector(Document).OfClass(typeof(View)).Any(v => v != this && v.Name == value))
                    throw new ArgumentException("The name \"" + value + "\" is already in use by another view.");
                base.Name = value;
            }
        }
    }

    public class View3D : View
    {
        public View3D(Document document, string name) : base(document, name)
        {
        }
    }

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document)
        {
        }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document)
        {
        }
    }

    public class Reference
    {
    }

    /// <summary>
    /// With no Append, Size is always 0 here, unlike Revit's ReferenceArray, which can be filled.
    /// </summary>
    public class ReferenceArray
    {
        private readonly List<Reference> _references = new List<Reference>();

        public int Size => _references.Count;
    }

    public enum StorageType
    {
        None,
        Integer,
        Double,
        String,
        ElementId
    }
}
