using System;
using System.Diagnostics;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

#pragma warning disable 1591
using ConstantDefinition = System.Object;
using StatementDefinition = System.Object;
using VariableDeclarationDefinition = System.Object;
using Symtab_ImportScope = System.Object;

namespace FEAR {
using System;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using IToken = Antlr4.Runtime.IToken;

/// <summary>
/// This class provides an empty implementation of <see cref="IIFEARParserVisitor{Result}"/>,
/// which can be extended to create a visitor which only needs to handle a subset
/// of the available methods.
/// </summary>
/// <typeparam name="Result">
/// The return type of the visit operation. Use <see cref="object"/> for
/// operations with no return type.
/// </typeparam>
[System.Diagnostics.DebuggerNonUserCode]
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.13.1")]
[System.CLSCompliant(false)]
public class IFEARParserBaseVisitor<Result> : Antlr4.Runtime.Tree.AbstractParseTreeVisitor<Result>, IIFEARParserVisitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.program"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitProgram([NotNull] IFEARParser.ProgramContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.interpreter_source"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitInterpreter_source([NotNull] IFEARParser.Interpreter_sourceContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.fieldDeclaration"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitFieldDeclaration([NotNull] IFEARParser.FieldDeclarationContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.variableDeclarators"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitVariableDeclarators([NotNull] IFEARParser.VariableDeclaratorsContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.variableDeclaratorId"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitVariableDeclaratorId([NotNull] IFEARParser.VariableDeclaratorIdContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.statement"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitStatement([NotNull] IFEARParser.StatementContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.codify_line"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitCodify_line([NotNull] IFEARParser.Codify_lineContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.assignment_line"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAssignment_line([NotNull] IFEARParser.Assignment_lineContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.assignment_action"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAssignment_action([NotNull] IFEARParser.Assignment_actionContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.assignment_function"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAssignment_function([NotNull] IFEARParser.Assignment_functionContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.uri_identifier"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitUri_identifier([NotNull] IFEARParser.Uri_identifierContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.interpreter_definition"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitInterpreter_definition([NotNull] IFEARParser.Interpreter_definitionContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.skipStatement"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSkipStatement([NotNull] IFEARParser.SkipStatementContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.interpreterStatement"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitInterpreterStatement([NotNull] IFEARParser.InterpreterStatementContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.type_specifier"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitType_specifier([NotNull] IFEARParser.Type_specifierContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.type_conversion"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitType_conversion([NotNull] IFEARParser.Type_conversionContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.interpreter_use"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitInterpreter_use([NotNull] IFEARParser.Interpreter_useContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.stringLiteral"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitStringLiteral([NotNull] IFEARParser.StringLiteralContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.variable_reference"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitVariable_reference([NotNull] IFEARParser.Variable_referenceContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="IFEARParser.numericLiteral"/>.
	/// This method returns the result of <see cref="Antlr4.Runtime.Tree.AbstractParseTreeVisitor{Result}.VisitChildren(Antlr4.Runtime.Tree.IRuleNode)">VisitChildren</see>
	/// on <paramref name="context"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitNumericLiteral([NotNull] IFEARParser.NumericLiteralContext context) {
		return VisitChildren(context);
	}
}
} // namespace FEAR
