using VDS.RDF;

namespace KnowledgeGraph.Visualization
{
    /// <summary>
    /// Helper class to assist the visualizer draw the graph into an AGL viewer
    /// </summary>
    internal class Node
    {
        /// <summary>
        /// Publicly accessible.
        /// Stores the Node "Properties" which are the literals -> contents of the triple store
        /// </summary>
        public Dictionary<string, string> Properties { get; set; } = new Dictionary<string, string>();
        /// <summary>
        /// Publicly accessible.
        /// Stores the Node "RelatedNodes" which are connections inwards and outwards from a given node
        /// </summary>
        public Dictionary<string, List<string>> RelatedNodes { get; set; } = new Dictionary<string, List<string>>();
        /// <summary>
        /// Internal Constructor.
        /// Sets NodeType and IRI in an immutable way.
        /// </summary>
        public Node(string iri, NodeType nType)
        {
            // Both setters are public, so these values can still be changed after construction.
            NodeType = nType;
            IRI = iri;
        }

        /// <summary>
        /// Time bucket nodes hold their bucketed DateTime here, and it is copied onto the drawing
        /// node.
        /// </summary>
        public object? UserData { get; set; }

        /// <summary>
        /// Gets the NodeType of the node as extracted from the RDFLib
        /// </summary>
        public NodeType NodeType { get; set; }
        /// <summary>
        /// Gets the iri the node as extracted from the RDFLib
        /// </summary>
        public string IRI { get; set; }
        /// <summary>
        /// Gets and sets the datatype for the node as extracted from rdf:type in the RDFLib
        /// </summary>
        public string? DataType { get; set; }
        /// <summary>
        /// Determines if the Node is a type definition
        /// </summary>
        public bool IsType { get; internal set; }
    }
}
