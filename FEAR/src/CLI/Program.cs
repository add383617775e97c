/*
 * Parses the command line into input files, an input format, an output target and viewer options,
 * and rejects bad input before any file is read. Records from all files go through Codify into one
 * shared KnowledgeGraphManager, one record at a time. The whole graph is then saved as Turtle,
 * with counts on stderr. Only after that, if asked, a window shows the same manager's graph until
 * it is closed.
 */
using System.Windows.Forms;
using FEAR.CLI.DataFormats;
using FEAR.Domain.GraphCodifier;
using FEAR.GFEAR;
using KnowledgeGraph.Core.GraphManager;
using KnowledgeGraph.Visualization;
using VDS.RDF.Writing;

namespace FEAR.CLI
{
    /// <summary>
    /// The start of `fear`: codifies artifact records into an RDF knowledge graph, writes it as
    /// Turtle and, with --visualize, shows it in a window.
    /// </summary>
    public static class Program
    {
        private const string Usage = "usage: fear <artifact-file>... [--input-format NAME] [--output FILE] " +
            "[--visualize graph|rdf] [--colorise] [--no-bucket-times] [--no-compress-types]";

        [STAThread]
        public static int Main(string[] args)
        {
            var files = new List<string>();
            string format = "json";
            string? output = null;
            string? visualize = null;
            var visualizerContext = new GraphVisualizerContext();
            // An option that takes a value consumes the next argument only if one exists.
            // Otherwise it falls to default and lands in files, where the check below rejects it:
            // "fear a.json --output" gives files [a.json, --output] and exit 1. Unknown options
            // end up there too, and a repeated option keeps its last value.
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--input-format" when i + 1 < args.Length:
                        format = args[++i];
                        break;
                    case "--output" when i + 1 < args.Length:
                        output = args[++i];
                        break;
                    case "--visualize" when i + 1 < args.Length:
                        visualize = args[++i];
                        break;
                    case "--colorise":
                        visualizerContext.Colorise = true;
                        break;
                    case "--no-bucket-times":
                        visualizerContext.BucketTimes = false;
                        break;
                    case "--no-compress-types":
                        visualizerContext.CompressTypes = false;
                        break;
                    default:
                        files.Add(args[i]);
                        break;
                }
            }
            // An unknown name gives null here, which the check below turns into the usage error.
            IGraphVisualizer? visualizer = visualize switch
            {
                "graph" => new GraphVisualizer(),
                "rdf" => new PureRdfVisualizer(),
                _ => null,
            };
            if (files.Count == 0 || files.Any(f => f.StartsWith("--")) || (visualize != null && visualizer == null))
            {
                Console.Error.WriteLine(Usage);
                return 1;
            }

            IDataFormatContext dataFormat = new DataFormatContextFactory().Create(format);
            if (dataFormat is NoDataFormatContext)
            {
                Console.Error.WriteLine($"no data format named {format}");
                return 1;
            }

            var graphManager = new KnowledgeGraphManager();
            // All files feed one record sequence in command-line order, so record numbers in
            // Codify's messages count across files.
            var (codified, skipped) = Codify(graphManager, files.SelectMany(dataFormat.ReadRecords));

            var graph = graphManager.MaterializedGraph.Graph;
            if (output == null)
            {
                // The true argument leaves Console.Out open, so the trailing newline and the later
                // writes still work.
                new CompressingTurtleWriter().Save(graph, Console.Out, true);
                Console.Out.WriteLine();
            }
            else
                new CompressingTurtleWriter().Save(graph, output);
            Console.Error.WriteLine($"{codified} records codified, {skipped} skipped, {graph.Triples.Count} triples");

            if (visualizer != null)
            {
                var viewer = visualizer.Visualize(graphManager, visualizerContext);
                viewer.Dock = DockStyle.Fill;
                var form = new Form { Text = "fear: " + string.Join(", ", files), Width = 1400, Height = 900 };
                form.Controls.Add(viewer);
                Application.Run(form);
            }
            return 0;
        }

        /// <summary>
        /// Every concrete graph codifier in the loaded assemblies, created once.
        /// </summary>
        public static IReadOnlyList<GraphCodifierBase> Codifiers => _codifiers.Value;

        /// <summary>
        /// Built on first use from the assemblies loaded at that moment. Every concrete type needs
        /// a parameterless constructor, and the one instance per type handles every record it
        /// takes.
        /// </summary>
        private static readonly Lazy<List<GraphCodifierBase>> _codifiers = new Lazy<List<GraphCodifierBase>>(() =>
            AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(s => s.GetTypes())
                .Where(p => typeof(GraphCodifierBase).IsAssignableFrom(p) && !p.IsAbstract)
                .Select(t => (GraphCodifierBase)Activator.CreateInstance(t)!)
                .ToList());

        /// <summary>
        /// Hands each record to the codifier that takes its Type and finds all its accepted
        /// properties in it; a record that none takes is reported on stderr and skipped.
        /// </summary>
        public static (int Codified, int Skipped) Codify(IGraphManager graphManager, IEnumerable<IDictionary<string, object?>> records)
        {
            int number = 0, codified = 0, skipped = 0;
            foreach (var record in records)
            {
                number++;
                // A missing or null Type gives null, which only a codifier whose AcceptsType is
                // null would take; other values are compared by their ToString text.
                string? type = record.TryGetValue("Type", out var value) ? value?.ToString() : null;
                var candidates = Codifiers.Where(c => c.AcceptsType == type).ToList();
                // Keys are only tested for presence, so a property holding null still counts.
                // Among several codifiers for one type, the first in reflection order wins.
                var codifier = candidates.FirstOrDefault(c => c.AcceptsProperties.All(record.ContainsKey));
                if (codifier == null)
                {
                    // When candidates exist but none fits, each lacks some property, so First
                    // always finds one, and the message names the first candidate's first missing
                    // property. With no candidates, missing stays null and the type is reported
                    // instead.
                    string? missing = candidates.FirstOrDefault()?.AcceptsProperties.First(p => !record.ContainsKey(p));
                    Console.Error.WriteLine(missing == null
                        ? $"record {number} ({type}): no graph codifier takes this type; skipped"
                        : $"record {number} ({type}): missing property {missing}; skipped");
                    skipped++;
                    continue;
                }

                // Runs before Execute for every codified record, so the codifier's prefixes
                // resolve when its entities are written.
                codifier.RegisterNamespaces(graphManager);
                codifier.Execute(new GraphCodifierContext(graphManager, record));
                codified++;
            }
            return (codified, skipped);
        }
    }
}
