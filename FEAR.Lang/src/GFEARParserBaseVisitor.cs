namespace FEAR
{
    using Antlr4.Runtime.Misc;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System;

    /// <summary>
    /// This class defines a complete generic visitor for a parse tree produced
    /// by <see cref="GFEARParser"/>.
    /// </summary>
    /// <typeparam name="Result">
    /// The return type of the visit operation.</typeparam>
    [System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.13.1")]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CLSCompliant(false)]
    public class GFEARParserBaseVisitor<Result> : Antlr4.Runtime.Tree.AbstractParseTreeVisitor<Result>, IGFEARParserVisitor<Result>
    {
        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.program"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitProgram([NotNull] GFEARParser.ProgramContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.entityUri"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitEntityUri([NotNull] GFEARParser.EntityUriContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.literal"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitLiteral([NotNull] GFEARParser.LiteralContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.integerLiteral"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitIntegerLiteral([NotNull] GFEARParser.IntegerLiteralContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.floatLiteral"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitFloatLiteral([NotNull] GFEARParser.FloatLiteralContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.identifiedByEntityClause"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitIdentifiedByEntityClause([NotNull] GFEARParser.IdentifiedByEntityClauseContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.identifiedByPropertyClause"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitIdentifiedByPropertyClause([NotNull] GFEARParser.IdentifiedByPropertyClauseContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.identifiedByClause"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitIdentifiedByClause([NotNull] GFEARParser.IdentifiedByClauseContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.identifiedByClauseBlock"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitIdentifiedByClauseBlock([NotNull] GFEARParser.IdentifiedByClauseBlockContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.resultEntityBlock"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitResultEntityBlock([NotNull] GFEARParser.ResultEntityBlockContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.block"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitBlock([NotNull] GFEARParser.BlockContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.blockStatement"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitBlockStatement([NotNull] GFEARParser.BlockStatementContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.identifier"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitIdentifier([NotNull] GFEARParser.IdentifierContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.createPropertyCollectionStatement"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitCreatePropertyCollectionStatement([NotNull] GFEARParser.CreatePropertyCollectionStatementContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.createPropertyValueStatement"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitCreatePropertyValueStatement([NotNull] GFEARParser.CreatePropertyValueStatementContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.createPropertyEntityStatement"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitCreatePropertyEntityStatement([NotNull] GFEARParser.CreatePropertyEntityStatementContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.createPropertyStatement"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitCreatePropertyStatement([NotNull] GFEARParser.CreatePropertyStatementContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.createCollectionStatement"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitCreateCollectionStatement([NotNull] GFEARParser.CreateCollectionStatementContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.createEntityStatement"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitCreateEntityStatement([NotNull] GFEARParser.CreateEntityStatementContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.appendStatement"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitAppendStatement([NotNull] GFEARParser.AppendStatementContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.acceptsStatement"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitAcceptsStatement([NotNull] GFEARParser.AcceptsStatementContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.includeStatement"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitIncludeStatement([NotNull] GFEARParser.IncludeStatementContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.prefixStatement"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitPrefixStatement([NotNull] GFEARParser.PrefixStatementContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.codifierDefinitionBlock"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitCodifierDefinitionBlock([NotNull] GFEARParser.CodifierDefinitionBlockContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.codifierDefinitionStatement"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitCodifierDefinitionStatement([NotNull] GFEARParser.CodifierDefinitionStatementContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.iriFormatClause"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitIriFormatClause([NotNull] GFEARParser.IriFormatClauseContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.ontologyStatement"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitOntologyStatement([NotNull] GFEARParser.OntologyStatementContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.ontologyPrefixStatement"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitOntologyPrefixStatement([NotNull] GFEARParser.OntologyPrefixStatementContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.statement"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitStatement([NotNull] GFEARParser.StatementContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.foreachControl"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitForeachControl([NotNull] GFEARParser.ForeachControlContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.parExpression"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitParExpression([NotNull] GFEARParser.ParExpressionContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.expression"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitExpression([NotNull] GFEARParser.ExpressionContext context)
        {
            return VisitChildren(context);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="GFEARParser.primary"/>.
        /// <para>
        /// The default implementation returns the result of calling
        /// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
        /// on <paramref name="context"/>.
        /// </para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public virtual Result VisitPrimary([NotNull] GFEARParser.PrimaryContext context)
        {
            return VisitChildren(context);
        }
    }
}
