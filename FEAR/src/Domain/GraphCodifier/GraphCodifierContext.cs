/*
 * Gives a codifier one record, wrapped as NullingExpandoObject in Data, plus pass-throughs to the
 * shared graph manager: GraphService builds entities, and FindOrUpdateEntity stores an entity and
 * everything it reaches at once.
 */
using KnowledgeGraph.Core;
using KnowledgeGraph.Core.GraphCodify;
using KnowledgeGraph.Core.GraphManager;

namespace FEAR.Domain.GraphCodifier
{
    /// <inheritdoc cref="IGraphCodifierContext"/>
    public class GraphCodifierContext : IGraphCodifierContext
    {
        private readonly IGraphManager _graphManager;

        public GraphCodifierContext(IGraphManager graphManager, IDictionary<string, object?> record)
        {
            _graphManager = graphManager;
            Data = new NullingExpandoObject(record);
        }

        /// <inheritdoc/>
        public NullingExpandoObject Data { get; }

        /// <inheritdoc/>
        public IGraphCodifyService GraphService => _graphManager.GraphService;

        /// <inheritdoc/>
        public void FindOrUpdateEntity(Entity entity)
        {
            _graphManager.FindOrUpdateEntity(entity);
        }
    }
}
