// Stand-in for the MSAGL GDI viewer assembly (Microsoft.Msagl.GraphViewerGdi), which can't be had
// here: a plain renderer of a laid-out drawing graph with hover and click events, only the members
// the two graph visualizers call.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Msagl.Core.Geometry.Curves;
using Microsoft.Msagl.Core.Layout;
using Microsoft.Msagl.Drawing;
using Microsoft.Msagl.Layout.Layered;
using Microsoft.Msagl.Miscellaneous;
using DrawingNode = Microsoft.Msagl.Drawing.Node;
using GeometryNode = Microsoft.Msagl.Core.Layout.Node;
using GeometryPoint = Microsoft.Msagl.Core.Geometry.Point;

namespace Microsoft.Msagl.GraphViewerGdi
{
    /// <summary>
    /// The viewer's object for a drawn node.
    /// </summary>
    public class DNode
    {
        internal DNode(DrawingNode node)
        {
            Node = node;
        }

        public DrawingNode Node { get; }
    }

    /// <summary>
    /// Lays a graph out with AutomaticGraphLayout's layered layout and paints it scaled to the control.
    /// </summary>
    public class GViewer : UserControl, IViewer
    {
        private Graph? _graph;
        private GeometryGraph _geometry = new GeometryGraph();
        private readonly Dictionary<DrawingNode, (GeometryNode Geometry, DNode Viewer)> _nodes = new Dictionary<DrawingNode, (GeometryNode, DNode)>();
        private DNode? _underMouse;

        /// <summary>
        /// This stub offers no toolbar, zooming or panning, unlike MSAGL's GViewer, which shows a
        /// toolbar with zoom and pan buttons by default.
        /// </summary>
        public GViewer()
        {
            DoubleBuffered = true;
            BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Stored but never read in this stub, where hit testing always checks every node's box; in
        /// MSAGL's GViewer it decides whether the hit tree for finding objects under the mouse is
        /// built.
        /// </summary>
        public bool BuildHitTree { get; set; }

        public object? SelectedObject { get; private set; }

        public event EventHandler<ObjectUnderMouseCursorChangedEventArgs>? ObjectUnderMouseCursorChanged;

        public new event EventHandler<MsaglMouseEventArgs>? MouseUp;

        /// <summary>
        /// The drawing graph; setting it lays it out with its settings and layer constraints.
        /// </summary>
        public Graph? Graph
        {
            get => _graph;
            set
            {
                _graph = value;
                _nodes.Clear();
                _geometry = new GeometryGraph();
                if (value != null)
                    Layout(value);
                Invalidate();
            }
        }

        private void Layout(Graph graph)
        {
            using (var bitmap = new Bitmap(1, 1))
            using (var measure = Graphics.FromImage(bitmap))
            {
                foreach (var node in graph.Nodes)
                {
                    using var font = Font(node, 1);
                    SizeF size = measure.MeasureString(node.LabelText, font);
                    double margin = 2 * node.Attr.LabelMargin;
                    var geometry = new GeometryNode(CurveFactory.CreateRectangle(size.Width + margin, size.Height + margin, new GeometryPoint()), node);
                    _geometry.Nodes.Add(geometry);
                    _nodes[node] = (geometry, new DNode(node));
                }
            }
            foreach (var edge in graph.Edges)
                _geometry.Edges.Add(new Core.Layout.Edge(_nodes[edge.Source].Geometry, _nodes[edge.Target].Geometry) { UserData = edge });

            var settings = (SugiyamaLayoutSettings)graph.LayoutAlgorithmSettings;
            foreach (var group in graph.LayerConstraints.SameLayers)
                settings.PinNodesToSameLayer(group.Select(n => _nodes[n].Geometry).ToArray());
            foreach (var (left, right) in graph.LayerConstraints.LeftRight)
                settings.AddLeftRightConstraint(_nodes[left].Geometry, _nodes[right].Geometry);
            settings.PinNodesToMaxLayer(graph.LayerConstraints.MaxLayer.Select(n => _nodes[n].Geometry).ToArray());
            LayoutHelpers.CalculateLayout(_geometry, settings, null, null);
        }

        /// <summary>
        /// Always uses the generic sans-serif family and ignores the label's font name, which
        /// MSAGL's viewer uses.
        /// </summary>
        private static Font Font(DrawingNode node, double scale) =>
            new Font(FontFamily.GenericSansSerif, (float)Math.Max(1, node.Label.FontSize * scale),
                node.Label.FontStyle == Microsoft.Msagl.Drawing.FontStyle.Bold ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular,
                GraphicsUnit.Pixel);

        /// <summary>
        /// The scale and the mapping of layout points to the control (the layout's y axis points up).
        /// </summary>
        private (double Scale, Func<GeometryPoint, PointF> ToScreen) Transform()
        {
            var box = _geometry.BoundingBox;
            double scale = Math.Min((ClientSize.Width - 20) / Math.Max(box.Width, 1), (ClientSize.Height - 20) / Math.Max(box.Height, 1));
            return (scale, p => new PointF((float)((p.X - box.Left) * scale + 10), (float)((box.Top - p.Y) * scale + 10)));
        }

        private RectangleF Bounds(GeometryNode node, Func<GeometryPoint, PointF> toScreen)
        {
            PointF leftTop = toScreen(node.BoundingBox.LeftTop), rightBottom = toScreen(node.BoundingBox.RightBottom);
            return RectangleF.FromLTRB(leftTop.X, leftTop.Y, rightBottom.X, rightBottom.Y);
        }

        private static System.Drawing.Color ToColor(Microsoft.Msagl.Drawing.Color color) => System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_nodes.Count == 0)
                return;
            var (scale, toScreen) = Transform();
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using var labelFont = new Font(FontFamily.GenericSansSerif, (float)Math.Max(1, 9 * scale), GraphicsUnit.Pixel);

            foreach (var geometryEdge in _geometry.Edges)
            {
                var edge = (Microsoft.Msagl.Drawing.Edge)geometryEdge.UserData;
                ICurve? curve = geometryEdge.Curve;
                PointF[] points = curve == null
                    ? new[] { toScreen(geometryEdge.Source.Center), toScreen(geometryEdge.Target.Center) }
                    : Enumerable.Range(0, 21).Select(i => toScreen(curve[curve.ParStart + (curve.ParEnd - curve.ParStart) * i / 20])).ToArray();
                using var pen = new Pen(ToColor(edge.Attr.Color), 1) { CustomEndCap = new AdjustableArrowCap(4, 4) };
                g.DrawLines(pen, points);
                using var brush = new SolidBrush(pen.Color);
                g.DrawString(edge.LabelText, labelFont, brush, points[points.Length / 2]);
            }

            foreach (var (geometry, viewer) in _nodes.Values)
            {
                var node = viewer.Node;
                RectangleF bounds = Bounds(geometry, toScreen);
                if (node.Attr.Shape == Shape.Circle)
                    bounds = RectangleF.Inflate(bounds, (Math.Min(bounds.Width, bounds.Height) - bounds.Width) / 2, (Math.Min(bounds.Width, bounds.Height) - bounds.Height) / 2);
                using var path = new GraphicsPath();
                if (node.Attr.Shape == Shape.Box)
                    path.AddRectangle(bounds);
                else
                    path.AddEllipse(bounds);
                using var fill = new SolidBrush(ToColor(node.Attr.FillColor));
                g.FillPath(fill, path);
                using var pen = new Pen(ToColor(node.Attr.Color), (float)node.Attr.LineWidth);
                if (node.Attr.Styles.Contains(Style.Dotted))
                    pen.DashStyle = DashStyle.Dot;
                g.DrawPath(pen, path);
                using var font = Font(node, scale);
                using var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                g.DrawString(node.LabelText, font, Brushes.Black, bounds, format);
            }
        }

        /// <summary>
        /// The node whose bounds hold the point, if any.
        /// </summary>
        private DNode? NodeAt(System.Drawing.Point point)
        {
            if (_nodes.Count == 0)
                return null;
            var toScreen = Transform().ToScreen;
            // Only node boxes are hit-tested in this stub, so only nodes are ever under the mouse
            // or selected, while MSAGL's GViewer also reports edges.
            return _nodes.Values.Where(n => Bounds(n.Geometry, toScreen).Contains(point)).Select(n => n.Viewer).LastOrDefault();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            DNode? node = NodeAt(e.Location);
            if (node == _underMouse)
                return;
            var old = _underMouse;
            _underMouse = node;
            ObjectUnderMouseCursorChanged?.Invoke(this, new ObjectUnderMouseCursorChangedEventArgs(old, node));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            SelectedObject = NodeAt(e.Location)?.Node;
            MouseUp?.Invoke(this, new MsaglMouseEventArgs());
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }
    }
}
