/*
 * Runs the FEAR command line from start to end: JSON records go in, Turtle comes out on stdout,
 * and per-record skip reasons plus a summary go to stderr. DataFormatContextFactory and the JSON
 * reader are also tested directly.
 */
using FEAR.CLI;
using FEAR.CLI.DataFormats;
using VDS.RDF;
using VDS.RDF.Parsing;
using Xunit;

namespace FEAR.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void FearWritesTurtleAndReportsSkippedRecords()
        {
            // Graphs.Write returns a path, here passed as the input argument. Record 1 codifies,
            // record 2 has no codifier and record 3 lacks Size.
            string artifacts = Graphs.Write("[{'Type':'FileSystemFile','Path':'C:/a','Size':1},{'Type':'Printer'},{'Type':'FileSystemFile','Path':'C:/b'}]");

            var run = TestFiles.Run(Program.Main, artifacts);

            Assert.Equal(0, run.Exit);
            Assert.Contains("uco-observable:File", run.Out);
            var graph = new Graph();
            // Parsing stdout again with TurtleParser proves it is valid Turtle and gives a triple
            // count to check against the summary line.
            new TurtleParser().Load(graph, new StringReader(run.Out));
            Assert.Equal(5, graph.Triples.Count);
            // Records are numbered from 1. TrimEnd strips a trailing \r, so the compare holds
            // under either line ending.
            Assert.Equal(new[]
            {
                "record 2 (Printer): no graph codifier takes this type; skipped",
                "record 3 (FileSystemFile): missing property Size; skipped",
                "1 records codified, 2 skipped, 5 triples",
            }, run.Err.Trim().Split('\n').Select(l => l.TrimEnd()));
        }

        [Fact]
        public void FearRefusesAnUnknownInputFormat()
        {
            var run = TestFiles.Run(Program.Main, "a.xml", "--input-format", "xml");

            Assert.Equal(1, run.Exit);
            Assert.Equal("no data format named xml", run.Err.Trim());
        }

        [Fact]
        public void FactoryFindsFormatsInAnyCaseAndFallsBack()
        {
            var factory = new DataFormatContextFactory();

            Assert.IsType<JsonDataFormatContext>(factory.Create("JSON"));
            // The factory falls back to a format that reads no records, even from a missing file,
            // yet the command line refuses an unknown format name with exit code 1.
            Assert.IsType<NoDataFormatContext>(factory.Create("csv"));
            Assert.Empty(factory.Create("csv").ReadRecords("missing.csv"));
        }

        [Fact]
        public void JsonReadsOneObjectAsOneRecordWithItsNestedShape()
        {
            var record = new JsonDataFormatContext().ReadRecords(Graphs.Write("{'Type':'T','Src':{'Port':1},'List':[1,'a']}")).Single();

            // JSON objects come back as IDictionary<string, object?>, integers as long and arrays
            // as sequences of mixed values.
            Assert.Equal(1L, ((IDictionary<string, object?>)record["Src"]!)["Port"]);
            Assert.Equal(new object[] { 1L, "a" }, (IEnumerable<object>)record["List"]!);
        }
    }
}
