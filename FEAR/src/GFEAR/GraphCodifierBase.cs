using FEAR.Domain.GraphCodifier;
using KnowledgeGraph.Core.GraphManager;

namespace FEAR.GFEAR
{
    /// <summary>
    /// The base of every graph codifier: the records it accepts, the namespaces it writes with,
    /// and how it codifies one record into the knowledge graph.
    /// </summary>
    public abstract class GraphCodifierBase
    {
        /// <summary>
        /// The name of the graph codifier.
        /// </summary>
        public abstract string GraphCodifierName { get; }

        /// <summary>
        /// The record type (a record's Type) that the codifier takes.
        /// </summary>
        public abstract string AcceptsType { get; }

        /// <summary>
        /// The properties a record must have for the codifier to take it.
        /// </summary>
        public abstract string[] AcceptsProperties { get; }

        /// <summary>
        /// The ontology namespaces the codifier imports, by prefix.
        /// </summary>
        public abstract Dictionary<string, Uri> OntologyNamespaceImports { get; }

        /// <summary>
        /// The codifier's own namespace prefixes, the included default namespaces among them.
        /// </summary>
        public Dictionary<string, Uri> NamespacePrefixes { get; } = new Dictionary<string, Uri>();

        /// <summary>
        /// Codifies the context's record into the graph.
        /// </summary>
        public abstract void Execute(IGraphCodifierContext context);

        /// <summary>
        /// Includes one of the namespaces every graph knows (rdf, rdfs, xsd, owl, xml).
        /// </summary>
        protected void AddDefaultNamespace(string prefix)
        {
            NamespacePrefixes[prefix] = KnowledgeGraphManager.DefaultNamespaces[prefix];
        }

        /// <summary>
        /// Adds a prefix; its namespace may be written as a prefixed name of an import (uco:core).
        /// </summary>
        protected void AddNamespacePrefix(string prefix, Uri uri)
        {
            NamespacePrefixes[prefix] = uri;
        }

        /// <summary>
        /// Registers the imports, then the prefixes written through them, in the graph.
        /// </summary>
        public void RegisterNamespaces(IGraphManager graphManager)
        {
            foreach (var ns in OntologyNamespaceImports.Concat(NamespacePrefixes))
                graphManager.AddNamespace(ns.Key, ns.Value);
        }
    }
}
