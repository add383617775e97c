using KnowledgeGraph.Core.GraphCodify;

namespace KnowledgeGraph.Core.GraphManager
{
    /// <summary>
    /// Holds the knowledge graph and writes the graph codifiers' entities into it.
    /// </summary>
    public interface IGraphManager
    {
        /// <summary>
        /// The graph with its namespace prefixes.
        /// </summary>
        MaterializedGraph MaterializedGraph { get; }

        /// <summary>
        /// The service that graph codifiers build their ephemeral entities with.
        /// </summary>
        IGraphCodifyService GraphService { get; }

        /// <summary>
        /// Registers a namespace prefix; a namespace written as a prefixed name (uco:core) is
        /// expanded through the prefix it names.
        /// </summary>
        void AddNamespace(string prefix, Uri uri);

        /// <summary>
        /// Resolves the entity, after every entity it reaches, to an existing node or a new one, and writes it.
        /// </summary>
        void FindOrUpdateEntity(Entity entity);
    }
}
