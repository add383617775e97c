namespace KnowledgeGraph.Core
{
    /// <summary>
    /// An ephemeral collection (such as an rdf:Bag of uco-observable:File) that entities are
    /// appended to; it becomes a blank node whose members are rdf:_1, rdf:_2, ... in append order.
    /// </summary>
    public class CollectionProperty
    {
        internal CollectionProperty(string collectionType, string itemType)
        {
            CollectionType = collectionType;
            ItemType = itemType;
        }

        /// <summary>
        /// The collection's type as a prefixed name, e.g. rdf:Bag.
        /// </summary>
        public string CollectionType { get; }

        /// <summary>
        /// The type of the entities it holds.
        /// </summary>
        public string ItemType { get; }

        internal List<Entity> Items { get; } = new List<Entity>();

        /// <summary>
        /// Adds an entity as the collection's next member.
        /// </summary>
        public void Append(Entity entity)
        {
            Items.Add(entity);
        }
    }
}
