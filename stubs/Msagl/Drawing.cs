// Stand-in for the MSAGL drawing assembly (Microsoft.Msagl.Drawing), which can't be had here:
// only the members the two graph visualizers call. The layout itself is AutomaticGraphLayout's.
using Microsoft.Msagl.Core.Layout;
using Microsoft.Msagl.Layout.Layered;

namespace Microsoft.Msagl.Drawing
{
    /// <summary>
    /// A drawing graph: nodes by id, labelled edges, layout settings and layer constraints.
    /// </summary>
    public class Graph
    {
        private readonly Dictionary<string, Node> _nodes = new Dictionary<string, Node>();
        private readonly List<Edge> _edges = new List<Edge>();

        public Graph(string id)
        {
            Id = id;
        }

        public string Id { get; }

        public IEnumerable<Node> Nodes => _nodes.Values;

        public IEnumerable<Edge> Edges => _edges;

        public LayoutAlgorithmSettings LayoutAlgorithmSettings { get; set; } = new SugiyamaLayoutSettings();

        public LayerConstraints LayerConstraints { get; } = new LayerConstraints();

        public GraphAttr Attr { get; } = new GraphAttr();

        public void AddNode(Node node)
        {
            _nodes[node.Id] = node;
        }

        /// <summary>
        /// Adds an edge between two nodes by id, creating a node that is missing.
        /// </summary>
        public Edge AddEdge(string source, string edgeLabel, string target)
        {
            var edge = new Edge(NodeById(source), edgeLabel, NodeById(target));
            edge.Source.OutEdges.Add(edge);
            edge.Target.InEdges.Add(edge);
            _edges.Add(edge);
            return edge;
        }

        private Node NodeById(string id)
        {
            if (!_nodes.TryGetValue(id, out var node))
                AddNode(node = new Node(id));
            return node;
        }
    }

    /// <summary>
    /// The layer constraints given to a graph, applied when a viewer lays it out.
    /// </summary>
    public class LayerConstraints
    {
        internal List<Node[]> SameLayers { get; } = new List<Node[]>();
        internal List<(Node Left, Node Right)> LeftRight { get; } = new List<(Node, Node)>();
        internal List<Node> MaxLayer { get; } = new List<Node>();

        public void PinNodesToSameLayer(params Node[] nodes) => SameLayers.Add(nodes);

        public void AddLeftRightConstraint(Node left, Node right) => LeftRight.Add((left, right));

        public void PinNodesToMaxLayer(params Node[] nodes) => MaxLayer.AddRange(nodes);
    }

    public class GraphAttr
    {
        public LayerDirection LayerDirection { get; set; }
    }

    public enum LayerDirection
    {
        TB,
    }

    /// <summary>
    /// A drawing node with its label, attributes and the edges in and out of it.
    /// </summary>
    public class Node
    {
        public Node(string id)
        {
            Id = id;
            Label.Text = id;
        }

        public string Id { get; }

        public Label Label { get; } = new Label();

        public string LabelText
        {
            get => Label.Text;
            set => Label.Text = value;
        }

        public object? UserData { get; set; }

        public NodeAttr Attr { get; } = new NodeAttr();

        public IEnumerable<Edge> Edges => InEdges.Concat(OutEdges);

        internal List<Edge> InEdges { get; } = new List<Edge>();
        internal List<Edge> OutEdges { get; } = new List<Edge>();
    }

    public class Label
    {
        public string Text { get; set; } = "";
        public double FontSize { get; set; } = 10;
        public FontStyle FontStyle { get; set; }
    }

    public class NodeAttr
    {
        public double LineWidth { get; set; } = 1;
        public Color FillColor { get; set; }
        public Color Color { get; set; } = Color.Black;
        public Shape Shape { get; set; }
        public int LabelMargin { get; set; } = 5;
        public double LabelWidthToHeightRatio { get; set; } = 1;
        public double Padding { get; set; }
        internal List<Style> Styles { get; } = new List<Style>();

        public void AddStyle(Style style) => Styles.Add(style);
    }

    public class Edge
    {
        internal Edge(Node source, string labelText, Node target)
        {
            Source = source;
            LabelText = labelText;
            Target = target;
        }

        public Node Source { get; }
        public Node Target { get; }
        public string LabelText { get; }
        public EdgeAttr Attr { get; } = new EdgeAttr();
    }

    public class EdgeAttr
    {
        public Color Color { get; set; } = Color.Black;
    }

    /// <summary>
    /// An ARGB colour; the visualizers fade a colour by setting its alpha.
    /// </summary>
    public struct Color
    {
        public Color(byte a, byte r, byte g, byte b)
        {
            A = a;
            R = r;
            G = g;
            B = b;
        }

        public byte A { get; set; }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }

        public static Color Black => new Color(255, 0, 0, 0);
        public static Color Red => new Color(255, 255, 0, 0);
        public static Color Green => new Color(255, 0, 128, 0);
        public static Color OrangeRed => new Color(255, 255, 69, 0);
    }

    public enum Shape
    {
        Box,
        Ellipse,
        Circle,
    }

    public enum Style
    {
        Dotted,
    }

    public enum FontStyle
    {
        Regular,
        Bold,
    }

    /// <summary>
    /// What a graph viewer offers its users.
    /// </summary>
    public interface IViewer
    {
        event EventHandler<MsaglMouseEventArgs> MouseUp;
    }

    public class MsaglMouseEventArgs : EventArgs
    {
    }

    public class ObjectUnderMouseCursorChangedEventArgs : EventArgs
    {
        public ObjectUnderMouseCursorChangedEventArgs(object? oldObject, object? newObject)
        {
            OldObject = oldObject;
            NewObject = newObject;
        }

        public object? OldObject { get; }
        public object? NewObject { get; }
    }
}
