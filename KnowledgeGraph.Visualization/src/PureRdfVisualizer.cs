/*
 * Builds an MSAGL viewer from the RDF triples of a graph manager's materialized graph. Visualize
 * first walks every triple into a dictionary of helper Node objects keyed by shortened id,
 * recording each subject's outgoing predicates. It then turns each entry into a drawing node, adds
 * the edges, sets layer constraints and can colour nodes by edge count. The context flags steer
 * three choices: bucketing dateTime literals into shared time nodes, folding rdf:type into node
 * labels, and colouring. Visualize stores the graph manager that UriToId reads, and it hooks hover
 * and click handlers that share the selectedNodeId field to highlight nodes and their edges.
 */
using KnowledgeGraph.Core.GraphManager;
using KnowledgeGraph.Core.Helpers;
using Microsoft.Msagl.Drawing;
using Microsoft.Msagl.GraphViewerGdi;
using VDS.RDF;
using Microsoft.Msagl.Layout.Layered;
using System.Collections.Generic;
using MathNet.Numerics.Statistics;

namespace KnowledgeGraph.Visualization
{
    public class PureRdfVisualizer : IGraphVisualizer
    {
        /// <summary>
        /// Shortens a full URI to a prefixed name using the namespace map of the graph last passed
        /// to Visualize, so GraphManager must already be set by Visualize; a string the map cannot
        /// reduce comes back unchanged.
        /// </summary>
        public string UriToId(string u)
        {
            string shortName;
            if (GraphManager.MaterializedGraph.Graph.NamespaceMap.ReduceToQName(u, out shortName))
                return shortName;

            return u;
        }

        public string UriToId(Uri u)
        {
            return UriToId(u.ToString());
        }

        /// <summary>
        /// Rounds the time of day to the nearest multiple of intervalSeconds and keeps the date:
        /// with 5 seconds, 10:00:07 gives 36007/5 = 7201.4, which rounds to 7201, so 36005 seconds,
        /// or 10:00:05. Math.Round's default midpoint rule rounds 2.5 down to 2, and 23:59:58
        /// rounds to 86400 seconds, which lands on midnight of the next day.
        /// </summary>
        public DateTime BucketTime(DateTime dateTime, int intervalSeconds)
        {
            double sections = Math.Round(dateTime.TimeOfDay.TotalSeconds / intervalSeconds, 0);
            double roundedSeconds = sections * intervalSeconds;

            return dateTime.Date.AddSeconds(roundedSeconds);
        }

        private IGraphManager GraphManager { get; set; }

        public GViewer Visualize(IGraphManager gm, IGraphVisualizerContext gvc)
        {
            GraphManager = gm;
            // Width in seconds of the dateTime buckets, passed to BucketTime.
            int timeBucketSize = 5;
     
            var viewer = new GViewer();
            // Turns on the viewer's hit testing, which the click handler uses through
            // SelectedObject and the hover handler uses through the object under the cursor.
            viewer.BuildHitTree = true;

            // Intermediate nodes keyed by shortened id; each one holds RelatedNodes, a map from
            // shortened predicate to its object ids, and these become edges later.
            var nodes = new Dictionary<string, Node>();

            var rdfGraph = gm.MaterializedGraph.Graph;

            // get rdf:type Uri
            var rdfTypeUri = gm.MaterializedGraph.GetUriFromPrefixNotation("rdf:type").Value;
            // Looked up once so each triple's predicate can be compared with rdf:type when
            // CompressTypes folds types into labels.
            var rdfTypeIRI = rdfGraph.GetUriNode(rdfTypeUri);

            var dtUri = gm.MaterializedGraph.GetUriFromPrefixNotation(TypeUriHelpers.DateTime).Value;

            foreach (var t in gm.MaterializedGraph.Graph.Triples)
            {
                var p = t.Predicate as IUriNode;
                var sID = "";

                if (t.Subject is IUriNode)
                    sID = (t.Subject as IUriNode).Uri.ToString();
                else if (t.Subject is IBlankNode)
                    sID = "_:" + (t.Subject as IBlankNode).InternalID.ToString();

                // Blank subjects get a "_:" prefix on their internal id, both kinds of subject are
                // then shortened, and the first triple seen for a subject creates its node.
                sID = UriToId(sID);

                if (!nodes.ContainsKey(sID))
                    nodes.Add(sID, new Node(sID, t.Subject.NodeType));

                var pID = UriToId(p.Uri);

                if (t.Object.NodeType == NodeType.Literal)
                {
                    var literal = t.Object as ILiteralNode;

                    // With BucketTimes on, a dateTime-typed literal also links its subject to a
                    // shared "DT:" node for its 5-second bucket, so values close in time meet at
                    // one node; the value is parsed as UTC, and the node keeps the DateTime in
                    // UserData for the time ordering near the end.
                    if (literal.DataType.OriginalString.Equals(dtUri.OriginalString) && gvc.BucketTimes)
                    {
                        DateTime v = DateTime.Parse(literal.Value, null, System.Globalization.DateTimeStyles.AdjustToUniversal);

                        v = BucketTime(v, timeBucketSize);

                        string dtStr = v.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'");
                        var dtID = "DT:" + dtStr;

                        if (!nodes.ContainsKey(dtID))
                        {
                            nodes.Add(dtID, new Node(dtID, NodeType.Literal) { UserData = v });
                            nodes[dtID].DataType = dtUri.ToString();
                            nodes[dtID].Properties.Add("DateTime", dtStr);
                        }

                        if (!nodes[sID].RelatedNodes.ContainsKey(pID))
                            nodes[sID].RelatedNodes.Add(pID, new List<string>());

                        nodes[sID].RelatedNodes[pID].Add(dtID);
                    }

                    // Literal nodes are keyed by their lexical text alone, so equal text with
                    // different datatypes shares one node and keeps the datatype of the first one
                    // seen; this also runs for bucketed dateTime literals.
                    if (!nodes.ContainsKey(literal.Value))
                    {
                        var nLiteral = new Node(literal.Value, NodeType.Literal) { UserData = literal.Value };
                        nLiteral.Properties.Add("rdf:type", UriToId(literal.DataType));
                        nodes.Add(literal.Value, nLiteral);
                    }

                    if (!nodes[sID].RelatedNodes.ContainsKey(pID))
                        nodes[sID].RelatedNodes.Add(pID, new List<string>());

                    nodes[sID].RelatedNodes[pID].Add(literal.Value);
                }

                if (t.Object.NodeType == NodeType.Uri)
                {
                    var oObj = t.Object as IUriNode;

                    // With CompressTypes, an rdf:type object becomes the subject's DataType
                    // instead of an edge, and a later rdf:type triple for the same subject
                    // overwrites it.
                    if (gvc.CompressTypes && t.Predicate.Equals(rdfTypeIRI))
                    {
                        nodes[sID].DataType = oObj.ToString();
                    }
                    else
                    {
                        if (!nodes[sID].RelatedNodes.ContainsKey(pID))
                            nodes[sID].RelatedNodes.Add(pID, new List<string>());

                        nodes[sID].RelatedNodes[pID].Add(UriToId(oObj.Uri));

                        // Any URI object, not only a type, is created with IsType, which later
                        // gives it a bold label; a URI first seen as a subject was created without
                        // the flag.
                        if (!nodes.ContainsKey(UriToId(oObj.Uri)))
                            nodes.Add(UriToId(oObj.Uri), new Node(UriToId(oObj.Uri), NodeType.Uri) { IsType = true });
                    }
                }
                else if (t.Object.NodeType == NodeType.Blank)
                {
                    // Blank objects are keyed by "_:" plus their internal id and are drawn later
                    // as unlabelled circles.
                    var oObj = "_:" + (t.Object as IBlankNode).InternalID.ToString();

                    if (!nodes.ContainsKey(oObj))
                    {
                        Node nObj = new Node(oObj, NodeType.Blank);
                        nodes.Add(oObj, nObj);
                    }

                    if (!nodes[sID].RelatedNodes.ContainsKey(pID))
                        nodes[sID].RelatedNodes.Add(pID, new List<string>());

                    nodes[sID].RelatedNodes[pID].Add(oObj);
                }
            }

            Microsoft.Msagl.Drawing.Graph graph = new Microsoft.Msagl.Drawing.Graph("graph");

            // The cast expects the new graph's default layout settings to be Sugiyama; node
            // spacing is tripled and layer spacing multiplied by ten to spread the layered layout
            // out.
            SugiyamaLayoutSettings lSettings = (SugiyamaLayoutSettings)graph.LayoutAlgorithmSettings;
            lSettings.NodeSeparation *= 3;
            lSettings.LayerSeparation *= 10;
          

            foreach (var n in nodes.Values)
            {
                var label = "";

                // Without CompressTypes a node shows its DataType if one is set and otherwise its
                // id; with it, the id comes first and any type is added as an "rdf:a" line, for
                // example "ex:alice\nrdf:a ex:Person". Blank nodes then get a single space.
                if (!gvc.CompressTypes)
                    label = !string.IsNullOrEmpty(n.DataType) ? UriToId(n.DataType) : UriToId(n.IRI);
                else
                    label = UriToId(n.IRI) + (!string.IsNullOrEmpty(n.DataType) ? $"\nrdf:a {UriToId(n.DataType)}" : "");

                if (n.NodeType == NodeType.Blank)
                    label = " ";

                var nViz = new Microsoft.Msagl.Drawing.Node(n.IRI) { LabelText = label ?? "" };

                if (n.UserData is not null)
                    nViz.UserData = n.UserData;

                // Each Properties entry adds a "key: value" line, such as the "rdf:type" of a
                // literal or the "DateTime" of a bucket node.
                if (n.Properties.Count > 0)
                {
                    nViz.LabelText = $"{nViz.LabelText}\n" +
                        string.Join("\n", n.Properties.Select(t => $"{t.Key}: {t.Value}"));
                }

                nViz.Label.FontSize = 12;
                nViz.Attr.LabelMargin = 10;
                nViz.Attr.LabelWidthToHeightRatio = 0.7;
                nViz.Attr.Padding = 10;

                // Literals are drawn as narrow boxes with a leading blank line, blank nodes as red
                // dotted circles, IsType nodes with the default shape and a bold label, and all
                // other nodes as ellipses.
                if (n.NodeType == NodeType.Literal)
                {
                    nViz.LabelText = "\n" + nViz.LabelText;
                    nViz.Attr.LabelWidthToHeightRatio = 0.2;
                    nViz.Attr.Shape = Microsoft.Msagl.Drawing.Shape.Box;
                }
                else if (n.NodeType == NodeType.Blank)
                {
                    nViz.Attr.Shape = Microsoft.Msagl.Drawing.Shape.Circle;
                    nViz.Attr.AddStyle(Style.Dotted);
                    nViz.Attr.Color = Microsoft.Msagl.Drawing.Color.Red;
                }
                else if (n.IsType)
                {
                    nViz.Attr.LabelMargin = 10;
                    nViz.Attr.LabelWidthToHeightRatio = 0.7;
                    nViz.Label.FontStyle = Microsoft.Msagl.Drawing.FontStyle.Bold;
                }
                else
                    nViz.Attr.Shape = Microsoft.Msagl.Drawing.Shape.Ellipse;

                graph.AddNode(nViz);
            }

            foreach (var n in nodes.Values)
            {
                foreach (var ve in n.RelatedNodes)
                {
                    foreach (var relatedEntry in ve.Value)
                    {
                        // An edge, labelled with the shortened predicate, is added only when its
                        // target id is a node of the drawing graph.
                        if (graph.Nodes.Any(t => t.Id == relatedEntry))
                            graph.AddEdge(n.IRI, ve.Key, relatedEntry);
                    }
                }
            }

            // Pins together nodes whose ids shorten to the same name, first among blank nodes and
            // then among every node outside the "DT:" buckets.
            foreach (string name in graph.Nodes.Where(t => t.Id.StartsWith("_:")).Select(t => UriToId(t.Id)).Distinct())
            {
                var rNodes = graph.Nodes.Where(t => t.Id.StartsWith("_:")).Where(t => UriToId(t.Id) == name);
                graph.LayerConstraints.PinNodesToSameLayer(rNodes.ToArray());
            }

            foreach (string name in graph.Nodes.Where(t => !t.Id.StartsWith("DT:")).Select(t => UriToId(t.Id)).Distinct())
            {
                var rNodes = graph.Nodes.Where(t => !t.Id.StartsWith("DT:")).Where(t => UriToId(t.Id) == name);
                graph.LayerConstraints.PinNodesToSameLayer(rNodes.ToArray());
            }

            // Sorts the bucket nodes by the DateTime in their UserData, chains left-right
            // constraints between neighbours so that earlier buckets sit left of later ones, and
            // pins all of them to the maximum layer; with fewer than two buckets no chain is
            // added.
            if (gvc.BucketTimes)
            {
                // fix time ordering
                var rNodes = graph.Nodes.Where(t => t.Id.StartsWith("DT:")).ToList();
                rNodes = rNodes.OrderBy(t => (DateTime)t.UserData).ToList();

                for (int i = 0; i < rNodes.Count() - 1; i++)
                    graph.LayerConstraints.AddLeftRightConstraint(rNodes[i], rNodes[i + 1]);

                graph.LayerConstraints.PinNodesToMaxLayer(rNodes.ToArray());
            }

            // colorise ?
            if (gvc.Colorise)
                HotMapNodes(graph.Nodes);

            graph.Attr.LayerDirection = LayerDirection.TB;
            viewer.Graph = graph;
            // The hover and click handlers share selectedNodeId, which persists across calls on
            // this instance.
            viewer.ObjectUnderMouseCursorChanged += GraphVisualizer_ObjectUnderMouseCursorChanged;
            ((IViewer)viewer).MouseUp += GraphVisualizer_MouseUp;
            return viewer;
        }

        /// <summary>
        /// Id of the node chosen by click, or empty when none is chosen; the hover handler skips
        /// this node so its green selection styling is not replaced.
        /// </summary>
        private string selectedNodeId = "";

        private void GraphVisualizer_MouseUp(object sender, MsaglMouseEventArgs e)
        {
            var gViewer = sender as GViewer;
            var node = gViewer?.SelectedObject as Microsoft.Msagl.Drawing.Node;

            if (node is not null)
            {
                // Clicking the selected node again resets its look and clears the selection, so
                // the next click on it marks it as selected again.
                if (node.Id == selectedNodeId)
                {
                    node.Attr.LineWidth = 1;
                    foreach (var edge in node.Edges)
                        edge.Attr.Color = Microsoft.Msagl.Drawing.Color.Black;
                    selectedNodeId = "";
                }
                else
                {
                    // Selecting a new node first restores the previous selection's width and black
                    // edges, then marks this node with width 2 and green edges.
                    var previous = gViewer?.Graph?.Nodes.FirstOrDefault(t => t.Id == selectedNodeId);
                    if (previous is not null)
                    {
                        previous.Attr.LineWidth = 1;
                        foreach (var edge in previous.Edges)
                            edge.Attr.Color = Microsoft.Msagl.Drawing.Color.Black;
                    }
                    node.Attr.LineWidth = 2;
                    foreach (var edge in node.Edges)
                        edge.Attr.Color = Microsoft.Msagl.Drawing.Color.Green;

                    selectedNodeId = node.Id;
                }
            }

            gViewer?.Refresh();
        }

        private void GraphVisualizer_ObjectUnderMouseCursorChanged(object? sender, ObjectUnderMouseCursorChangedEventArgs e)
        {
            // Hovering gives a node width 2 and red edges, and leaving restores width 1 and black
            // edges, except for the selected node.
            var newObj = (e.NewObject as DNode)?.Node;
            if (newObj is not null && newObj.Id != selectedNodeId)
            {
                newObj.Attr.LineWidth = 2;
                foreach (var edge in newObj.Edges)
                    edge.Attr.Color = Microsoft.Msagl.Drawing.Color.Red;
            }

            var oldObj = (e.OldObject as DNode)?.Node;

            if (oldObj is not null && oldObj.Id != selectedNodeId)
            {
                oldObj.Attr.LineWidth = 1;
                foreach (var edge in oldObj.Edges)
                    edge.Attr.Color = Microsoft.Msagl.Drawing.Color.Black;
            }

            (sender as GViewer)?.Refresh();
        }

        /// <summary>
        /// Colours nodes by edge count in ten percentile bands: band i covers counts above the
        /// previous band's upper bound up to the (10·i)th percentile, and its nodes get OrangeRed
        /// with alpha 25·(i−1), from 0 up to 225. With edge counts 1, 2 and 3, the first upper
        /// bound is at least 1, so nodes with one edge get alpha 0. A node with no edges never
        /// exceeds the starting lower bound of 0 and keeps its fill, and a band whose bound equals
        /// the previous one colours nothing.
        /// </summary>
        public void HotMapNodes(IEnumerable<Microsoft.Msagl.Drawing.Node> nodes)
        {
            var edgeCounts = nodes.Select(t => (double)t.Edges.Count());

            double lower = 0, upper = 0;

            var baseColors = Microsoft.Msagl.Drawing.Color.OrangeRed;
            baseColors.A = 0;
            for (int i = 1; i < 11; i++)
            {
                upper = edgeCounts.Percentile(i * 10);
                foreach (var n in nodes.Where(t => t.Edges.Count() > lower && t.Edges.Count() <= upper))
                    n.Attr.FillColor = baseColors;
     
                lower = upper;

                baseColors.A += 25;
            }

        }
    }
}
