/*
 * Builds entities only in memory. Every method either creates an Entity or CollectionProperty or
 * appends to an entity's Literals, Relations or Collections list, and KnowledgeGraphManager turns
 * these into triples when the entity is found or updated.
 */
namespace KnowledgeGraph.Core.GraphCodify
{
    /// <inheritdoc cref="IGraphCodifyService"/>
    public class GraphCodifyService : IGraphCodifyService
    {
        /// <inheritdoc/>
        public Entity CreateEphemeralEntity(string name, string type) => new Entity(name, type, null);

        /// <inheritdoc/>
        public Entity CreateEphemeralEntity(string name, string type, string iriSegment) => new Entity(name, type, iriSegment);

        /// <inheritdoc/>
        public CollectionProperty CreateEphemeralCollection(string collectionType, string itemType) =>
            new CollectionProperty(collectionType, itemType);

        /// <inheritdoc/>
        public void AddProperty(Entity entity, string property, string dataType, object? value)
        {
            // A wrapped plain value (a module path, say) is stored as that value.
            if (value is NullingExpandoObject wrapped)
                value = wrapped.Value;
            // A null value adds no literal, so when the manager rewrites the entity, that
            // property's stored literals stay as they were.
            if (value != null)
                entity.Literals.Add((property, dataType, value));
        }

        /// <inheritdoc/>
        public void AddProperty(Entity entity, string property, Entity value)
        {
            // Appended in call order; nothing here stops the same relation being added twice.
            entity.Relations.Add((property, value));
        }

        /// <inheritdoc/>
        public void AddCollectionAsProperty(Entity entity, string property, CollectionProperty collection)
        {
            entity.Collections.Add((property, collection));
        }
    }
}
