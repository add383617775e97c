using KnowledgeGraph.Core.FindEntity;
using VDS.RDF;

namespace KnowledgeGraph.Core
{
    /// <summary>
    /// An ephemeral entity: what a graph codifier says of one node before FindOrUpdateEntity
    /// resolves it against the graph and writes it.
    /// </summary>
    public class Entity
    {
        internal Entity(string name, string type, string? iriSegment)
        {
            Name = name;
            Type = type;
            IriSegment = iriSegment;
        }

        /// <summary>
        /// The codifier's name for the entity; new nodes get a readable IRI from it.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The entity's type as a prefixed name, e.g. uco-observable:Process.
        /// </summary>
        public string Type { get; }

        /// <summary>
        /// The entity's IRI below the graph's base namespace, if it has a fixed one.
        /// </summary>
        public string? IriSegment { get; }

        internal List<(string Property, string DataType, object Value)> Literals { get; } = new List<(string, string, object)>();
        internal List<(string Property, Entity Target)> Relations { get; } = new List<(string, Entity)>();
        internal List<(string Property, CollectionProperty Collection)> Collections { get; } = new List<(string, CollectionProperty)>();
        internal List<(IdentifiedByCondition Condition, string Property, Entity? Target)> Clauses { get; } = new List<(IdentifiedByCondition, string, Entity?)>();

        /// <summary>
        /// The graph node the entity resolved to, once FindOrUpdateEntity has reached it.
        /// </summary>
        internal INode? Node { get; set; }

        /// <summary>
        /// A node is this entity when it has the same value for the literal property.
        /// </summary>
        public void IdentifiedBy(IdentifiedByCondition condition, string property)
        {
            Clauses.Add((condition, property, null));
        }

        /// <summary>
        /// A node is this entity when it links by the property to the node the other entity resolved to.
        /// </summary>
        public void IdentifiedBy(IdentifiedByCondition condition, string property, Entity entity)
        {
            Clauses.Add((condition, property, entity));
        }
    }
}
