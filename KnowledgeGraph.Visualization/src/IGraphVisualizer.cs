/*
 * Declares how a graph manager's contents are turned into an MSAGL GViewer control, along with a
 * context of three switches that shape the drawing.
 */
using KnowledgeGraph.Core.GraphManager;
using Microsoft.Msagl.GraphViewerGdi;

namespace KnowledgeGraph.Visualization
{
    public interface IGraphVisualizerContext
    {
        public bool BucketTimes { get; set; }
        public bool Colorise { get; set; }
        public bool CompressTypes { get; set; }
    }

    public interface IGraphVisualizer
    {
        public GViewer Visualize(IGraphManager gm, IGraphVisualizerContext gvc);
    }
}
