using KnowledgeGraph.Core.GraphManager;
using KnowledgeGraph.Core.Helpers;
using Microsoft.Msagl.Drawing;
using Microsoft.Msagl.GraphViewerGdi;
using Microsoft.Msagl.Layout.Incremental;
using Microsoft.Msagl.Layout.Layered;
using MathNet.Numerics.Statistics;
using VDS.RDF.Ontology;
using System.Windows.Forms;
using Color = Microsoft.Msagl.Drawing.Color;
using VDS.RDF;

namespace KnowledgeGraph.Visualization
{
    /// <inheritdoc cref="IGraphVisualizer"/>
    public class GraphVisualizer : IGraphVisualizer
    {
        /// <summary>
        /// Gets the URI ID
        /// </summary>
        /// <param name="u">URI as string</param>
        /// <returns>Blank node identifier or the last section of the URI</returns>
        public string UriToId(string u)
        {
            //Uri's may begin with a "_"
            if (u.StartsWith("_:"))
                return u.Substring(2);
            // Anything not starting with "_:" must be an absolute URI, or the Uri constructor
            // throws.
            return UriToId(new Uri(u));
        }

        /// <summary>
        /// Helper function to return the last section of a URI
        /// </summary>
        /// <param name="u">Uri</param>
        /// <returns>String supposed to be an ID</returns>
        public string UriToId(Uri u)
        {
            // A fragment such as "#type" is the ID; otherwise the last path segment is kept, so
            // different hosts or paths with the same final segment map to the same ID.
            return u.Fragment.Length > 1 ? u.Fragment.Substring(1) : u.Segments.Last();
        }

        /// <summary>
        /// Round a date to the bucket size passed as an argument
        /// </summary>
        /// <param name="dateTime">Date to Round</param>
        /// <param name="intervalSeconds">Required Precision</param>
        /// <returns>The bucketed Date</returns>
        public DateTime BucketTime(DateTime dateTime, int intervalSeconds)
        {
            //round to the nearest X
            double newSeconds = Math.Round(dateTime.TimeOfDay.TotalSeconds / intervalSeconds, 0) * intervalSeconds;
            // Rounding can give 86400 seconds for a time just before midnight, which rolls over
            // into the next day. With a 5 second interval, 12:00:07 becomes 12:00:05 and 12:00:08
            // becomes 12:00:10.
            return dateTime.Date.AddSeconds(newSeconds);
        }

        ///<inheritdoc cref="IGraphVisualizer"/>
        public GViewer Visualize(IGraphManager gm, IGraphVisualizerContext gvc)
        {
            //Seconds to bucket the dateTimes
            var bucketSize = 5;

            GViewer viewer = new GViewer();
            //bind the graph to the viewer 
            viewer.BuildHitTree = true;
            Microsoft.Msagl.Drawing.Graph graph = new Microsoft.Msagl.Drawing.Graph("graph");
            // This settings object is built and then discarded, so it has no effect on the layout.
            new FastIncrementalLayoutSettings() { RouteEdges = true }.NodeSeparation = 30;
            // The cast assumes the graph's default layout settings are Sugiyama settings.
            var layout = ((SugiyamaLayoutSettings)graph.LayoutAlgorithmSettings);
            layout.NodeSeparation *= 3;
            layout.LayerSeparation *= 10;

            Dictionary<string, Node> NodeMap = new Dictionary<string, Node>();
            var rdfGraph = gm.MaterializedGraph.Graph;

            //Look for rdf:type in the dataStore to compress this information into the Node Labels
            Uri rdfType = gm.MaterializedGraph.GetUriFromPrefixNotation("rdf:#type").Value;
            INode rdfTypeNode = rdfGraph.GetUriNode(rdfType);

            //Something similar will be done for dateTime to avoid overthrowing the visualizer
            Uri dateTime = gm.MaterializedGraph.GetUriFromPrefixNotation(TypeUriHelpers.DateTime).Value;

            // Every triple's subject gets a map entry before its object is looked at, so
            // NodeMap[s] is always present further down this loop.
            foreach (Triple triple in rdfGraph.Triples)
            {
                var predicate = triple.Predicate as IUriNode;

                //Extract the identifier from the Uri
                var s = "";

                // A subject that is neither a URI nor a blank node keeps s empty and shares the ""
                // entry.
                if (triple.Subject is IUriNode) s = (triple.Subject as IUriNode).Uri.ToString();
                else if (triple.Subject is IBlankNode) s = "_:" + (triple.Subject as IBlankNode).InternalID.ToString();
                if (!NodeMap.ContainsKey(s)) NodeMap.Add(s, new Node(s, triple.Subject.NodeType));

                // The predicate is assumed to be a URI node, and only its last segment is used as
                // the edge and property key.
                var p = UriToId(predicate.Uri);

                //If we have a literal node lets transfer that into Node Properties
                if (triple.Object.NodeType == NodeType.Literal)
                {
                    var l = triple.Object as ILiteralNode;
                    //Special handling in case we comes across a dateTime field
                    if (l.DataType.OriginalString.Equals(dateTime.OriginalString) && gvc.BucketTimes)
                    {
                        //parse the dateTime and fix it into a bucket
                        DateTime dt = DateTime.Parse(l.Value, null, System.Globalization.DateTimeStyles.AdjustToUniversal);
                        // Timestamps in the same bucket collapse into one shared "DT:" node, which
                        // keeps the number of time nodes bounded.
                        dt = BucketTime(dt, bucketSize);

                        //Add this as a seperate triple into our Node Graph which can be visualised
                        string u = dt.ToString(@"yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'");
                        string v = "DT:" + u;
                        if (!NodeMap.ContainsKey(v))
                        {
                            // The bucketed DateTime is stored in UserData so that the time nodes
                            // can be sorted later.
                            NodeMap.Add(v, new Node(v, NodeType.Literal) { UserData = dt });
                            NodeMap[v].DataType = dateTime.ToString();
                            NodeMap[v].Properties.Add("DateTime", u);
                        }
                        //Add v to s
                        if (!NodeMap[s].RelatedNodes.ContainsKey(p))
                            NodeMap[s].RelatedNodes.Add(p, new List<string>());
                        NodeMap[s].RelatedNodes[p].Add(v);
                    }
                    // Only the first literal for each predicate is kept, and later values with the
                    // same key are dropped.
                    if (!NodeMap[s].Properties.ContainsKey(p))
                        NodeMap[s].Properties.Add(p, l.Value);
                }

                //Special handling of rdf:type
                if (gvc.CompressTypes && predicate.Equals(rdfTypeNode))
                {
                    // A later rdf:type triple overwrites an earlier one, so the node shows only
                    // the last type seen. The object's ToString form must still parse in UriToId.
                    NodeMap[s].DataType = triple.Object.ToString();
                }

                else if (triple.Object.NodeType == NodeType.Uri)
                {
                    var o = triple.Object as IUriNode;

                    //Update related nodes outward
                    if (!NodeMap[s].RelatedNodes.ContainsKey(p))
                        NodeMap[s].RelatedNodes.Add(p, new List<string>());
                    NodeMap[s].RelatedNodes[p].Add(o.Uri.ToString());
                }
                else if (triple.Object.NodeType == NodeType.Blank)
                {
                    string o = "_:" + (triple.Object as IBlankNode).InternalID.ToString();

                    //Update related nodes outward
                    if (!NodeMap[s].RelatedNodes.ContainsKey(p))
                        NodeMap[s].RelatedNodes.Add(p, new List<string>());
                    NodeMap[s].RelatedNodes[p].Add(o);
                }

            }

            //Now convert the Node Graph into a Visualization
            foreach (Node node in NodeMap.Values)
            {
                // The label is the type name when one was compressed in, otherwise the node's own
                // ID. Literal "DT:" keys do not parse as a Uri here.
                string name = string.IsNullOrEmpty(node.DataType) ? UriToId(node.IRI) : UriToId(node.DataType);

                var n = new Microsoft.Msagl.Drawing.Node(node.IRI) { LabelText = name ?? "" };
                if (node.UserData != null)
                    n.UserData = node.UserData;

                //Add Properties To The Node (could be very loud if all of these are distinct names, so needs to be middle split by ',' probably)
                if (node.Properties.Count > 0) n.LabelText += '\n' + string.Join("\n", node.Properties.Select(t => t.Key + ": " + t.Value));
                graph.AddNode(n);
            }

            //Add all of the connections
            foreach (Node node in NodeMap.Values)
            {
                foreach (KeyValuePair<string, List<string>> kv in node.RelatedNodes)
                {
                    foreach (var v in kv.Value)
                    {
                        // Targets that were never subjects have no NodeMap entry; adding the edge
                        // by ID creates them as bare nodes.
                        graph.AddEdge(node.IRI, kv.Key, v);
                    }
                }
            }
            //Force graph nodes of the same type into the same layer
            foreach (var name in graph.Nodes.Where(t => !t.Id.StartsWith("DT:")).Select(t => NodeMap.TryGetValue(t.Id, out var m) ? m.DataType : null).Where(t => t != null).Distinct())
            {
                // Grouping is by the rdf:type compressed into the node; nodes without one are not
                // pinned.
                var nodes = graph.Nodes.Where(t => !t.Id.StartsWith("DT:")).Where(t => NodeMap.TryGetValue(t.Id, out var m) && m.DataType == name);
                graph.LayerConstraints.PinNodesToSameLayer(nodes.ToArray());
            }

            //Now force DateTimes in ascending order if known
            if (gvc.BucketTimes)
            {
                List<Microsoft.Msagl.Drawing.Node> dateTimes = graph.Nodes.Where(t => t.Id.StartsWith("DT:")).ToList();
                // Every "DT:" node was created with a DateTime in UserData, which is why this cast
                // holds.
                dateTimes = dateTimes.OrderBy(t => (DateTime)t.UserData!).ToList();
                for (int i = 0; i < dateTimes.Count() - 1; i++)
                {
                    graph.LayerConstraints.AddLeftRightConstraint(dateTimes[i], dateTimes[i + 1]);
                }
                // The time nodes are ordered left to right and pinned together to the last layer.
                graph.LayerConstraints.PinNodesToMaxLayer(dateTimes.ToArray());
            }

            if (gvc.Colorise)
                HotMapNodes(graph.Nodes);

            viewer.Graph = graph;

            //bind the viewer to the AGLViewer Context
            viewer.ObjectUnderMouseCursorChanged += GraphVisualizer_ObjectUnderMouseCursorChanged;
            viewer.MouseUp += GraphVisualizer_MouseUp;
            return viewer;
        }

        /// <summary>
        /// Helper method to handle selecting/deselecting nodes via clicking on them exclusively
        /// </summary>
        string selectedNodeId = "";
        /// <summary>
        /// Clicking the selected node again clears its highlight and the selection; clicking
        /// another node clears the previous one's highlight first.
        /// </summary>
        private void GraphVisualizer_MouseUp(object? sender, MsaglMouseEventArgs e)
        {
            GViewer? viewer = sender as GViewer;
            Microsoft.Msagl.Drawing.Node? node = viewer?.SelectedObject as Microsoft.Msagl.Drawing.Node;
            if (node != null)
            {
                if (node.Id == selectedNodeId)
                {
                    //deselect future clicks
                    node.Attr.LineWidth = 1;
                    //deselect future clicks
                    foreach (Microsoft.Msagl.Drawing.Edge edge in node.Edges)
                    {
                        edge.Attr.Color = Color.Black;
                    }
                    selectedNodeId = "";
                }
                else
                {
                    var previous = viewer?.Graph?.Nodes.FirstOrDefault(t => t.Id == selectedNodeId);
                    if (previous != null)
                    {
                        previous.Attr.LineWidth = 1;
                        foreach (Microsoft.Msagl.Drawing.Edge edge in previous.Edges)
                            edge.Attr.Color = Color.Black;
                    }
                    //select future clicks if there is a click elsewhere
                    node.Attr.LineWidth = 2;
                    //select edges too
                    foreach (Microsoft.Msagl.Drawing.Edge edge in node.Edges)
                    {
                        edge.Attr.Color = Color.Green;
                    }
                    //Store the current selected node
                    selectedNodeId = node.Id;
                }
            }
            //force the viewer to refresh
            viewer?.Refresh();
        }

        /// <summary>
        /// Handle Nodes when the cursor moves across objects other than the last selected node
        /// </summary>
        private void GraphVisualizer_ObjectUnderMouseCursorChanged(object? sender, ObjectUnderMouseCursorChangedEventArgs e)
        {

            Microsoft.Msagl.Drawing.Node? node = (e.NewObject as DNode)?.Node;
            // The selected node is skipped so that hovering does not override its click highlight.
            if (node != null && node.Id != selectedNodeId)
            {
                node.Attr.LineWidth = 2;
                foreach (Microsoft.Msagl.Drawing.Edge edge in node.Edges)
                {
                    edge.Attr.Color = Color.Red;
                }
            }
            node = (e.OldObject as DNode)?.Node;
            if (node != null && node.Id != selectedNodeId)
            {
                node.Attr.LineWidth = 1;
                foreach (Microsoft.Msagl.Drawing.Edge edge in node.Edges)
                {
                    edge.Attr.Color = Color.Black;
                }
            }
            (sender as GViewer)?.Refresh();
        }

        /// <summary>
        /// Internal helper method to heatmap the graph nodes based on their connectivity by edges
        /// </summary>
        public void HotMapNodes(IEnumerable<Microsoft.Msagl.Drawing.Node> nodes)
        {
            // This is evaluated lazily, so the edge counts are recomputed for every percentile
            // call.
            IEnumerable<double> connections = nodes.Select(t => (double)t.Edges.Count());

            double lower = 0;
            double upper = 0;
            Color start = Color.OrangeRed;
            // Alpha starts at 0 and goes up by 25 for each decile, up to 250. Nodes in the lowest
            // band stay fully transparent.
            start.A = 0;
            for (int i = 1; i < 11; i++)
            {
                upper = connections.Percentile(i * 10);
                foreach (Microsoft.Msagl.Drawing.Node node in nodes.Where(t =>
                {
                    int count = t.Edges.Count();
                    // Nodes with zero edges are never matched, because lower starts at 0 and the
                    // test is strict.
                    return count > lower && count <= upper;
                }))
                {
                    node.Attr.FillColor = start;
                }
                lower = upper;
                start.A += 25;
            }
        }
    }
}
