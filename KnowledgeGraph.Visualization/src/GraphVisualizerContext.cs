namespace KnowledgeGraph.Visualization
{
    /// <summary>
    /// Visualization Context
    /// </summary>
    public class GraphVisualizerContext : IGraphVisualizerContext
    {
        /// <summary>
        /// Should colorise the visualization
        /// </summary>
        public bool Colorise { get; set; } = false;
        /// <summary>
        /// Should the dateTime types be bucketted into smaller intervals
        /// </summary>
        public bool BucketTimes { get; set; } = true;
        /// <summary>
        /// Should rdf:type be compressed into the node
        /// </summary>
        public bool CompressTypes { get; set; } = true;
    }
}
