/*
 * Checks the FEAR grammars by lexing sample files and short strings with one shared FEARLexer and
 * parsing them with the IFEAR, GFEAR and CFEAR parsers, then asserting on syntax-error counts and
 * the shape of the parse trees. One test compares the lexer's token types with IFEARParser's
 * constants, which is why one lexer can serve all three parsers. The last two tests run
 * Example.Program.Main on samples and check its exit code and printed output.
 */
using Antlr4.Runtime;
using Xunit;

namespace FEAR.Tests
{
    public class FEARLangTests
    {
        /// <summary>
        /// CommonTokenStream is lazy and the parser pulls tokens as it goes, so a test that reads
        /// the stream itself must call Fill first.
        /// </summary>
        private static CommonTokenStream Tokens(string text) =>
            new CommonTokenStream(new FEARLexer(CharStreams.fromString(text)));

        [Fact]
        public void IfearSampleParsesIntoItsStatements()
        {
            var parser = new IFEARParser(Tokens(File.ReadAllText(TestFiles.Sample("process.ifear"))));
            var program = parser.program();

            // An ANTLR parser recovers from errors and still returns a tree, so a zero error count
            // is what makes the structural asserts below mean anything.
            Assert.Equal(0, parser.NumberOfSyntaxErrors);
            var statements = program.interpreter_source().statement();
            Assert.Equal(8, statements.Length);
            Assert.NotNull(statements[4].interpreterStatement());
            // GetText joins only default-channel token texts, so the whitespace between tokens is
            // dropped; the same holds for the GFEAR strings below.
            Assert.Equal("uint32->int64", statements[4].interpreterStatement().type_specifier().GetText());
            Assert.NotNull(statements[4].interpreterStatement().EndB());
            Assert.NotNull(statements[7].codify_line());
        }

        [Fact]
        public void GfearSampleParsesIntoItsStatements()
        {
            var parser = new GFEARParser(Tokens(File.ReadAllText(TestFiles.Sample("modules.gfear"))));
            var block = parser.program().codifierDefinitionStatement().codifierDefinitionBlock();

            Assert.Equal(0, parser.NumberOfSyntaxErrors);
            Assert.Equal("prefixuco-core->uco:core;", block.statement(1).ontologyStatement().ontologyPrefixStatement(0).GetText());
            // STRING_LITERAL keeps its surrounding double quotes, which Trim removes before the
            // compare.
            Assert.Equal("ProcessModules", block.statement(5).acceptsStatement().STRING_LITERAL().GetText().Trim('"'));
            var loop = block.statement(8).blockStatement();
            Assert.Equal("moduleIteminModules", loop.foreachControl().GetText());
            Assert.Equal(7, loop.block().blockStatement().Length);
            Assert.Equal("xsd:string", loop.block().blockStatement(2).createPropertyStatement().createPropertyValueStatement().entityUri(1).GetText());
            Assert.NotNull(loop.block().blockStatement(5).identifiedByClauseBlock().identifiedByClause(0).identifiedByEntityClause());
            Assert.Equal("process", block.resultEntityBlock().identifier().GetText());
        }

        [Fact]
        public void CfearSampleParsesIntoItsStatements()
        {
            var parser = new CFEARParser(Tokens(File.ReadAllText(TestFiles.Sample("prefetch.cfear"))));
            var statements = parser.program().collectorStatement();

            Assert.Equal(0, parser.NumberOfSyntaxErrors);
            Assert.Equal(10, statements.Length);
            Assert.NotNull(statements[3].enumDeclaration());
            Assert.NotNull(statements[5].fieldDeclaration().variableDeclarators().variableDeclarator(0).variableInitializer().arrayInitializer());
            Assert.NotNull(statements[6].blockStatement().statement().diskSearchStatement());
            Assert.NotNull(statements[9].blockStatement().statement().networkSearchStatement());
        }

        [Fact]
        public void ExpressionsKeepTheirPrecedence()
        {
            // The right side of the assignment is expression(1), and the tighter an operator
            // binds, the deeper it sits. The root is Or, its right child is And (c && ...), that
            // node's right child is Plus (d + ...), and that one's right child is Multiply (e *
            // f).
            var parser = new CFEARParser(Tokens("a = b || c && d + e * f;"));
            var assign = parser.blockStatement().statement().expression();

            Assert.Equal("b||c&&d+e*f", assign.expression(1).GetText());
            var or = assign.expression(1);
            Assert.NotNull(or.Or());
            Assert.NotNull(or.expression(1).And());
            Assert.NotNull(or.expression(1).expression(1).Plus());
            Assert.NotNull(or.expression(1).expression(1).expression(1).Multiply());
        }

        [Fact]
        public void LexerNumbersTokensLikeIfearParser()
        {
            // Each piece is chosen to hit one lexer rule: a keyword, an identifier, L as EndL
            // while Lx stays an identifier, hex, float, char and an escaped string. The text
            // memroy lexes as Memory, # lexes as UnexpectedCharacter and the // comment drops off
            // the default channel.
            var tokens = Tokens("codify x L Lx 0x1F 1.5e3 'c' \"s\\n\" memroy # // note");
            tokens.Fill();
            // Whitespace and comment tokens are on other channels, so keeping only the default
            // channel leaves the token types the parser sees, ending with Eof.
            var types = tokens.GetTokens().Where(t => t.Channel == Lexer.DefaultTokenChannel).Select(t => t.Type);

            Assert.Equal(new[]
            {
                IFEARParser.Codify, IFEARParser.IDENTIFIER, IFEARParser.EndL, IFEARParser.IDENTIFIER,
                IFEARParser.HEX_LITERAL, IFEARParser.FLOAT_LITERAL, IFEARParser.CHAR_LITERAL,
                IFEARParser.STRING_LITERAL, IFEARParser.Memory, IFEARParser.UnexpectedCharacter, IFEARParser.Eof
            }, types);
        }

        [Fact]
        public void ExampleWalksEachSampleWithTheBaseVisitors()
        {
            // TestFiles.Run hands back Main's exit code and its captured stdout and stderr.
            var ifear = TestFiles.Run(Example.Program.Main, TestFiles.Sample("process.ifear"));
            var gfear = TestFiles.Run(Example.Program.Main, TestFiles.Sample("modules.gfear"));

            Assert.Equal(0, ifear.Exit);
            Assert.Contains("statement 6: pid = 0:4:uint32:L;", ifear.Out);
            Assert.Equal(0, gfear.Exit);
            Assert.Contains("statement 23: modules << moduleEntry;", gfear.Out);
            Assert.Contains("statement 31: result process;", gfear.Out);
        }

        [Fact]
        public void ExampleReportsASyntaxErrorWithLineAndColumn()
        {
            var run = TestFiles.Run(Example.Program.Main, TestFiles.Sample("broken.gfear"));

            Assert.Equal(1, run.Exit);
            // ANTLR's default error listener prints line:column with a zero-based column. The
            // empty stdout shows that a file with syntax errors is not walked at all.
            Assert.StartsWith("line 3:26 missing 'as' at 'uco'", run.Err);
            Assert.Empty(run.Out);
        }
    }
}
