/*
 * Codifies two records into one graph and renders it with GraphVisualizer and PureRdfVisualizer,
 * checking MSAGL node ids, labels, edges, layer constraints and fill colours under each
 * GraphVisualizerContext flag. Visualize defaults to compressed types and bucketed times with
 * colour off, so each test turns off only the flag it checks.
 */
using KnowledgeGraph.Visualization;
using Microsoft.Msagl.Drawing;
using Xunit;

namespace FEAR.Tests
{
    /// <summary>
    /// The visualizers on a graph that the codifiers built: a process and a file seen two seconds apart.
    /// </summary>
    public class VisualizerTests
    {
        /// <summary>
        /// The process start and the prefetch run are one second apart, close enough that both
        /// times fall into a single bucket node.
        /// </summary>
        private static readonly string[] Records =
        {
            "{'Type':'Process','PID':7,'PPID':1,'UserPath':'C:/a.exe','CreateTime':'2024-05-01T10:00:01Z'}",
            "{'Type':'WindowsPrefetch','Name':'A.EXE','SID':'S-1','Path':'C:/a.exe','ExecutionCount':1,'LastExecutionDateTime':'2024-05-01T10:00:02Z','LoadedDlls':[]}",
        };

        private static Graph Visualize(IGraphVisualizer visualizer, bool compressTypes = true, bool bucketTimes = true, bool colorise = false) =>
            visualizer.Visualize(Graphs.Codify(Records), new GraphVisualizerContext { CompressTypes = compressTypes, BucketTimes = bucketTimes, Colorise = colorise }).Graph!;

        [Fact]
        public void GraphVisualizerCompressesTypesAndBucketsTimes()
        {
            var graph = Visualize(new GraphVisualizer());

            // With type compression on, a node's type becomes the first line of its label instead
            // of a separate type edge.
            var process = graph.Nodes.Single(n => n.LabelText.StartsWith("Process\n"));
            Assert.Contains("startTime: 2024-05-01T10:00:01Z", process.LabelText);
            // The bucket's id is the time with the seconds zeroed, and both time edges point to
            // it.
            var bucket = graph.Nodes.Single(n => n.Id.StartsWith("DT:"));
            Assert.Equal("DT:2024-05-01T10:00:00Z", bucket.Id);
            Assert.Equal(new[] { "mostRecentRunTime", "startTime" }, bucket.Edges.Select(e => e.LabelText).OrderBy(l => l));
            Assert.DoesNotContain(graph.Edges, e => e.LabelText == "type");
            // The two nodes labelled Process are placed in a single same-layer constraint of
            // exactly two nodes.
            Assert.Contains(graph.LayerConstraints.SameLayers, layer => layer.Length == 2 && layer.All(n => n.LabelText.Split('\n')[0] == "Process"));
        }

        [Fact]
        public void GraphVisualizerFlagsKeepTypesAndTimesApartAndColoriseByEdges()
        {
            var graph = Visualize(new GraphVisualizer(), compressTypes: false, bucketTimes: false, colorise: true);

            Assert.DoesNotContain(graph.Nodes, n => n.Id.StartsWith("DT:") || n.LabelText.StartsWith("Process"));
            Assert.Contains(graph.Edges, e => e.LabelText == "type" && e.Target.Id.EndsWith("/observable/Process"));
            var busiest = graph.Nodes.OrderByDescending(n => n.Edges.Count()).First();
            // With colour on, the node with the most edges gets R 255 and G 69, and its alpha is
            // higher than the lowest one. With colour off, every alpha is 0.
            Assert.Equal((255, 69), (busiest.Attr.FillColor.R, busiest.Attr.FillColor.G));
            Assert.True(busiest.Attr.FillColor.A > graph.Nodes.Min(n => n.Attr.FillColor.A));
            Assert.Equal(0, Visualize(new GraphVisualizer()).Nodes.Max(n => n.Attr.FillColor.A));
        }

        [Fact]
        public void PureRdfVisualizerLabelsWithPrefixedNames()
        {
            var graph = Visualize(new PureRdfVisualizer());

            var process = graph.Nodes.Single(n => n.Id.StartsWith("kg:process-"));
            // Ids and labels use prefixed names, and the type is shown in the label as an rdf:a
            // line.
            Assert.Equal(process.Id + "\nrdf:a uco-observable:Process", process.LabelText);
            Assert.Equal(2, graph.Nodes.Single(n => n.Id == "DT:2024-05-01T10:00:00Z").Edges.Count());
            // Without type compression, the type is drawn as its own node under its prefixed name.
            Assert.Contains(Visualize(new PureRdfVisualizer(), compressTypes: false).Nodes, n => n.Id == "uco-observable:Process");
        }
    }
}
