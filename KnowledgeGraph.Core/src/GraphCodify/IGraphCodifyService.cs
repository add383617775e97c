namespace KnowledgeGraph.Core.GraphCodify
{
    /// <summary>
    /// What a graph codifier builds its ephemeral entities with. Types, properties and datatypes
    /// are prefixed names; nothing reaches the graph before FindOrUpdateEntity.
    /// </summary>
    public interface IGraphCodifyService
    {
        /// <summary>
        /// A new entity of the type, with no fixed IRI.
        /// </summary>
        Entity CreateEphemeralEntity(string name, string type);

        /// <summary>
        /// A new entity of the type whose IRI is the graph's base namespace and the segment.
        /// </summary>
        Entity CreateEphemeralEntity(string name, string type, string iriSegment);

        /// <summary>
        /// A new collection of the collection type (e.g. rdf:Bag) holding entities of the item type.
        /// </summary>
        CollectionProperty CreateEphemeralCollection(string collectionType, string itemType);

        /// <summary>
        /// Sets a literal property: typed with the datatype, plain when it is empty; a null value adds nothing.
        /// </summary>
        void AddProperty(Entity entity, string property, string dataType, object? value);

        /// <summary>
        /// Links the entity to another entity by the property.
        /// </summary>
        void AddProperty(Entity entity, string property, Entity value);

        /// <summary>
        /// Links the entity to the collection by the property.
        /// </summary>
        void AddCollectionAsProperty(Entity entity, string property, CollectionProperty collection);
    }
}
