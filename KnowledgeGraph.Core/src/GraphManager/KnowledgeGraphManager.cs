/*
 * Owns the one RDF graph and turns Entities into nodes. Resolve works depth-first, giving every
 * related entity, collection item and clause target its node first, because matching and writing
 * read those nodes. An entity then takes the node at its IRI segment, else the first existing
 * subject its clauses match, else a newly minted node. Write puts the entity's triples in at once,
 * and Entity.Node caches the result. Prefixed names go through the graph's namespace map, so a
 * namespace must be added before entities that use it are written.
 */
using System.Globalization;
using System.Xml;
using KnowledgeGraph.Core.FindEntity;
using KnowledgeGraph.Core.GraphCodify;
using VDS.RDF;

namespace KnowledgeGraph.Core.GraphManager
{
    /// <inheritdoc cref="IGraphManager"/>
    public class KnowledgeGraphManager : IGraphManager
    {
        /// <summary>
        /// The namespaces every graph knows from the start.
        /// </summary>
        public static readonly IReadOnlyDictionary<string, Uri> DefaultNamespaces = new Dictionary<string, Uri>
        {
            { "rdf", new Uri(NamespaceMapper.RDF) },
            { "rdfs", new Uri(NamespaceMapper.RDFS) },
            { "xsd", new Uri(NamespaceMapper.XMLSCHEMA) },
            { "owl", new Uri(NamespaceMapper.OWL) },
            { "xml", new Uri("http://www.w3.org/XML/1998/namespace") },
        };

        /// <summary>
        /// The prefix of the graph's own namespace, which new nodes are named in.
        /// </summary>
        public const string BasePrefix = "kg";

        private readonly Uri _baseNamespace = new Uri("https://fear.example/kg/");
        /// <summary>
        /// Shared by every minted name, so numbers rise across entity names: a first entity named
        /// Process gets Process-1, and the next minted one, of any name, gets 2.
        /// </summary>
        private int _created;

        public KnowledgeGraphManager()
        {
            var graph = new Graph { BaseUri = _baseNamespace };
            foreach (var ns in DefaultNamespaces)
                graph.NamespaceMap.AddNamespace(ns.Key, ns.Value);
            graph.NamespaceMap.AddNamespace(BasePrefix, _baseNamespace);
            MaterializedGraph = new MaterializedGraph(graph);
        }

        /// <inheritdoc/>
        public MaterializedGraph MaterializedGraph { get; }

        /// <inheritdoc/>
        public IGraphCodifyService GraphService { get; } = new GraphCodifyService();

        private IGraph Graph => MaterializedGraph.Graph;

        /// <inheritdoc/>
        public void AddNamespace(string prefix, Uri uri)
        {
            string ns = uri.OriginalString;
            // A URI whose scheme is a known prefix, such as kg:Authority, counts as prefix
            // notation. It is expanded to a full IRI and given a trailing slash unless it ends in
            // / or #. Any other URI is used as written.
            if (Graph.NamespaceMap.HasNamespace(uri.Scheme))
            {
                ns = MaterializedGraph.GetUriFromPrefixNotation(ns).Value.AbsoluteUri;
                if (!ns.EndsWith("/") && !ns.EndsWith("#"))
                    ns += "/";
            }
            Graph.NamespaceMap.AddNamespace(prefix, new Uri(ns));
        }

        /// <inheritdoc/>
        public void FindOrUpdateEntity(Entity entity)
        {
            Resolve(entity);
        }

        /// <summary>
        /// Resolves what the entity reaches, then finds its node (by IRI segment or by its
        /// clauses) or makes a new one, and writes the entity to it at once.
        /// </summary>
        private INode Resolve(Entity entity)
        {
            // A resolved entity is never written again, so handing the same Entity object over a
            // second time changes nothing.
            if (entity.Node != null)
                return entity.Node;
            foreach (var relation in entity.Relations)
                Resolve(relation.Target);
            foreach (var item in entity.Collections.SelectMany(c => c.Collection.Items))
                Resolve(item);
            foreach (var clause in entity.Clauses.Where(c => c.Target != null))
                Resolve(clause.Target!);

            Uri? segmentUri = entity.IriSegment == null ? null : new Uri(MaterializedGraph.Join(_baseNamespace.AbsoluteUri, entity.IriSegment));
            // GetUriNode gives null while no triple uses that IRI. A segment seen for the first
            // time therefore falls through to the clauses and then to creation at the segment IRI.
            INode? node = segmentUri == null ? null : Graph.GetUriNode(segmentUri);
            // Scans the distinct URI subjects in triple order and takes the first match; blank
            // nodes such as bags are never candidates.
            if (node == null && entity.Clauses.Count > 0)
                node = Graph.Triples.Select(t => t.Subject).OfType<IUriNode>().Distinct().FirstOrDefault(n => Matches(entity, n));
            node ??= Graph.CreateUriNode(segmentUri ?? new Uri(_baseNamespace, $"{entity.Name}-{++_created}"));

            Write(entity, node);
            return entity.Node = node;
        }

        private bool Matches(Entity entity, INode node)
        {
            var any = entity.Clauses.Where(c => c.Condition == IdentifiedByCondition.Any).ToList();
            bool hasType = entity.Clauses.Any(c => c.Condition == IdentifiedByCondition.HasTypeAndAllConditions);
            // Every clause other than Any must hold, and at least one Any clause must hold when
            // there are any. A HasTypeAndAllConditions clause also demands that the node already
            // has the entity's rdf:type. With clauses (Any, a) and (Any, b), a node whose a values
            // match is enough.
            return entity.Clauses.Where(c => c.Condition != IdentifiedByCondition.Any).All(c => Holds(entity, c, node))
                && (any.Count == 0 || any.Any(c => Holds(entity, c, node)))
                && (!hasType || Graph.ContainsTriple(new Triple(node, UriNode("rdf:type"), UriNode(entity.Type))));
        }

        /// <summary>
        /// A clause with an entity holds when the node links to that entity's node; a literal
        /// clause when the node has the same values for the property, compared as text.
        /// </summary>
        private bool Holds(Entity entity, (IdentifiedByCondition Condition, string Property, Entity? Target) clause, INode node)
        {
            INode predicate = UriNode(clause.Property);
            if (clause.Target != null)
                return Graph.ContainsTriple(new Triple(node, predicate, clause.Target.Node));

            // Compares sets of texts, so order, duplicates and datatypes are ignored: a pid of
            // 4120 matches "4120"^^xsd:integer. An entity with no literal for the property matches
            // only nodes that have none.
            var wanted = new HashSet<string>(entity.Literals.Where(l => l.Property == clause.Property).Select(l => Text(l.Value)));
            return wanted.SetEquals(Graph.GetTriplesWithSubjectPredicate(node, predicate).Select(t => t.Object).OfType<ILiteralNode>().Select(l => l.Value));
        }

        private void Write(Entity entity, INode node)
        {
            // Types are only ever added, so a node matched by an entity of another type ends up
            // with both.
            Graph.Assert(new Triple(node, UriNode("rdf:type"), UriNode(entity.Type)));
            foreach (var literals in entity.Literals.GroupBy(l => l.Property))
            {
                INode predicate = UriNode(literals.Key);
                // Literals of a property present in the entity replace the stored ones, while
                // properties absent from it keep theirs. ToList copies the triples before they are
                // removed.
                Graph.Retract(Graph.GetTriplesWithSubjectPredicate(node, predicate).Where(t => t.Object is ILiteralNode).ToList());
                foreach (var literal in literals)
                    Graph.Assert(new Triple(node, predicate, literal.DataType.Length == 0
                        ? Graph.CreateLiteralNode(Text(literal.Value))
                        : Graph.CreateLiteralNode(Text(literal.Value), MaterializedGraph.GetUriFromPrefixNotation(literal.DataType).Value)));
            }
            foreach (var relation in entity.Relations)
                Graph.Assert(new Triple(node, UriNode(relation.Property), relation.Target.Node));
            foreach (var (property, collection) in entity.Collections)
            {
                INode predicate = UriNode(property);
                INode bagType = UriNode(collection.CollectionType);
                // Any earlier bag of the same type under this predicate is deleted with every
                // triple that mentions it. A new bag is then numbered rdf:_1 upward in item order,
                // and a repeated item becomes two members pointing at one node.
                var oldBags = Graph.GetTriplesWithSubjectPredicate(node, predicate).Select(t => t.Object)
                    .Where(o => o is IBlankNode && Graph.ContainsTriple(new Triple(o, UriNode("rdf:type"), bagType))).ToList();
                foreach (var old in oldBags)
                    Graph.Retract(Graph.GetTriplesWithSubject(old).Concat(Graph.GetTriplesWithObject(old)).ToList());

                INode bag = Graph.CreateBlankNode();
                Graph.Assert(new Triple(node, predicate, bag));
                Graph.Assert(new Triple(bag, UriNode("rdf:type"), bagType));
                for (int i = 0; i < collection.Items.Count; i++)
                    Graph.Assert(new Triple(bag, UriNode($"rdf:_{i + 1}"), collection.Items[i].Node));
            }
        }

        /// <summary>
        /// Creating a URI node adds nothing to the graph; only asserted triples do. In Text below,
        /// booleans need their own arm because they are not IFormattable and ToString would give
        /// True, and DateTime must come before the IFormattable arm. Holds compares these same
        /// texts, so matching sees what Write stored.
        /// </summary>
        private INode UriNode(string prefixedName) => Graph.CreateUriNode(MaterializedGraph.GetUriFromPrefixNotation(prefixedName).Value);

        /// <summary>
        /// A value as literal text: date-times in ISO 8601 UTC, numbers and booleans in invariant culture.
        /// </summary>
        private static string Text(object value) => value switch
        {
            DateTime time => XmlConvert.ToString(time, XmlDateTimeSerializationMode.Utc),
            bool flag => XmlConvert.ToString(flag),
            IFormattable formattable => formattable.ToString(null, CultureInfo.InvariantCulture),
            _ => value.ToString() ?? "",
        };
    }
}
