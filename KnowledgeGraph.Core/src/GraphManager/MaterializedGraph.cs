using KnowledgeGraph.Core.Exceptions;
using VDS.RDF;

namespace KnowledgeGraph.Core.GraphManager
{
    /// <summary>
    /// The RDF graph and the resolution of prefixed names against its namespace map.
    /// </summary>
    public class MaterializedGraph
    {
        internal MaterializedGraph(IGraph graph)
        {
            Graph = graph;
        }

        /// <summary>
        /// The dotNetRDF graph.
        /// </summary>
        public IGraph Graph { get; }

        /// <summary>
        /// The IRI of a prefixed name such as uco-observable:File or rdf:#type.
        /// </summary>
        /// <exception cref="UnknownPrefixException">The graph does not know the prefix.</exception>
        public GraphResponse<Uri> GetUriFromPrefixNotation(string prefixedName)
        {
            int colon = prefixedName.IndexOf(':');
            string prefix = colon < 0 ? prefixedName : prefixedName.Substring(0, colon);
            if (colon < 0 || !Graph.NamespaceMap.HasNamespace(prefix))
                throw new UnknownPrefixException(prefix);

            string ns = Graph.NamespaceMap.GetNamespaceUri(prefix).AbsoluteUri;
            return new GraphResponse<Uri>(new Uri(Join(ns, prefixedName.Substring(colon + 1))));
        }

        /// <summary>
        /// Joins a namespace and a local name with exactly one separator.
        /// </summary>
        internal static string Join(string ns, string local)
        {
            bool nsEnds = ns.EndsWith("/") || ns.EndsWith("#");
            bool localStarts = local.StartsWith("/") || local.StartsWith("#");
            if (nsEnds && localStarts)
                return ns + local.Substring(1);
            return nsEnds || localStarts ? ns + local : ns + "/" + local;
        }
    }

    /// <summary>
    /// The answer of a graph look-up.
    /// </summary>
    public class GraphResponse<T>
    {
        public GraphResponse(T value)
        {
            Value = value;
        }

        /// <summary>
        /// What was looked up.
        /// </summary>
        public T Value { get; }
    }
}
