using FEAR.CLI;
using FEAR.CLI.DataFormats;
using KnowledgeGraph.Core.GraphManager;
using VDS.RDF;

namespace FEAR.Tests
{
    /// <summary>
    /// Codifies JSON records through the program's own dispatch and reads the graph back.
    /// </summary>
    internal static class Graphs
    {
        public static KnowledgeGraphManager Codify(params string[] jsonFiles)
        {
            var graphManager = new KnowledgeGraphManager();
            foreach (string json in jsonFiles)
                Program.Codify(graphManager, new JsonDataFormatContext().ReadRecords(Write(json)));
            return graphManager;
        }

        public static string Write(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        public static INode Uri(this KnowledgeGraphManager gm, string prefixedName) =>
            gm.MaterializedGraph.Graph.CreateUriNode(gm.MaterializedGraph.GetUriFromPrefixNotation(prefixedName).Value);

        /// <summary>
        /// The nodes of the type.
        /// </summary>
        public static List<INode> OfType(this KnowledgeGraphManager gm, string type) =>
            gm.MaterializedGraph.Graph.GetTriplesWithPredicateObject(gm.Uri("rdf:type"), gm.Uri(type)).Select(t => t.Subject).ToList();

        /// <summary>
        /// The node's objects for the property.
        /// </summary>
        public static List<INode> Objects(this KnowledgeGraphManager gm, INode node, string property) =>
            gm.MaterializedGraph.Graph.GetTriplesWithSubjectPredicate(node, gm.Uri(property)).Select(t => t.Object).ToList();

        /// <summary>
        /// The one object of the node's property, followed through each property in turn.
        /// </summary>
        public static INode Follow(this KnowledgeGraphManager gm, INode node, params string[] properties) =>
            properties.Aggregate(node, (n, p) => gm.Objects(n, p).Single());

        public static string Value(this INode node) => ((ILiteralNode)node).Value;
    }
}
