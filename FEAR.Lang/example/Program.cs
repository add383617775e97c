using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

namespace FEAR.Example
{
    /// <summary>
    /// FEAR.Lang's short example: parses an IFEAR, GFEAR or CFEAR script (picked by its extension),
    /// prints each syntax error as "line L:C message" and exits 1, or prints the parse tree and the
    /// statements a visitor walks.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: FEAR.Lang.Example <script.ifear|script.gfear|script.cfear>");
                return 1;
            }

            var tokens = new CommonTokenStream(new FEARLexer(CharStreams.fromPath(args[0])));
            Parser parser;
            IParseTree tree;
            IParseTreeVisitor<object>? walker = null;
            switch (Path.GetExtension(args[0]).ToLowerInvariant())
            {
                case ".ifear":
                    var ifear = new IFEARParser(tokens);
                    (parser, tree, walker) = (ifear, ifear.program(), new IFEARStatementPrinter());
                    break;
                case ".gfear":
                    var gfear = new GFEARParser(tokens);
                    (parser, tree, walker) = (gfear, gfear.program(), new GFEARStatementPrinter());
                    break;
                case ".cfear":
                    var cfear = new CFEARParser(tokens);
                    (parser, tree) = (cfear, cfear.program());
                    break;
                default:
                    Console.Error.WriteLine($"no FEAR language for {args[0]}");
                    return 1;
            }

            // The parser's default error listener has already printed "line L:C message".
            if (parser.NumberOfSyntaxErrors > 0)
                return 1;

            Console.WriteLine(tree.ToStringTree(parser));
            walker?.Visit(tree);
            return 0;
        }

        /// <summary>
        /// The first source line of a statement, as written.
        /// </summary>
        internal static string FirstLine(ParserRuleContext context)
        {
            string text = context.Start.InputStream.GetText(Interval.Of(context.Start.StartIndex, context.Stop.StopIndex));
            return text.Split('\n')[0].TrimEnd();
        }
    }

    /// <summary>
    /// Prints one line for each IFEAR statement it visits.
    /// </summary>
    internal class IFEARStatementPrinter : IFEARParserBaseVisitor<object>
    {
        public override object VisitStatement(IFEARParser.StatementContext context)
        {
            Console.WriteLine($"statement {context.Start.Line}: {Program.FirstLine(context)}");
            return base.VisitStatement(context);
        }
    }

    /// <summary>
    /// Prints one line for each GFEAR statement it visits, in the codifier and inside foreach blocks.
    /// </summary>
    internal class GFEARStatementPrinter : GFEARParserBaseVisitor<object>
    {
        public override object VisitStatement(GFEARParser.StatementContext context)
        {
            if (context.blockStatement() == null)
                Console.WriteLine($"statement {context.Start.Line}: {Program.FirstLine(context)}");
            return base.VisitStatement(context);
        }

        public override object VisitBlockStatement(GFEARParser.BlockStatementContext context)
        {
            Console.WriteLine($"statement {context.Start.Line}: {Program.FirstLine(context)}");
            return base.VisitBlockStatement(context);
        }

        public override object VisitResultEntityBlock(GFEARParser.ResultEntityBlockContext context)
        {
            Console.WriteLine($"statement {context.Start.Line}: {Program.FirstLine(context)}");
            return base.VisitResultEntityBlock(context);
        }
    }
}
