using KnowledgeGraph.Core;
using KnowledgeGraph.Core.GraphCodify;

namespace FEAR.Domain.GraphCodifier
{
    /// <summary>
    /// What a graph codifier's Execute works with: the record, the codify service, and the graph.
    /// </summary>
    public interface IGraphCodifierContext
    {
        /// <summary>
        /// The record; Data["Key"] is null when the record lacks the key.
        /// </summary>
        NullingExpandoObject Data { get; }

        /// <summary>
        /// The service the codifier builds its ephemeral entities with.
        /// </summary>
        IGraphCodifyService GraphService { get; }

        /// <summary>
        /// Resolves the entity (and what it reaches) against the graph and writes it.
        /// </summary>
        void FindOrUpdateEntity(Entity entity);
    }
}
