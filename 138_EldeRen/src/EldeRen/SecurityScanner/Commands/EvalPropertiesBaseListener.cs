namespace EldeRen.SecurityScanner.Commands{
using System.Diagnostics.CodeAnalysis;
using Antlr4.Runtime.Misc;
using IErrorNode = Antlr4.Runtime.Tree.IErrorNode;
using ITerminalNode = Antlr4.Runtime.Tree.ITerminalNode;
using IToken = Antlr4.Runtime.IToken;
using ParserRuleContext = Antlr4.Runtime.ParserRuleContext;

/// <summary>
/// This class provides an empty implementation of <see cref="IEvalPropertiesListener"/>,
/// which can be extended to create a listener which only needs to handle a subset
/// of the available methods.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
[System.CLSCompliant(false)]
public class EvalPropertiesBaseListener : IEvalPropertiesListener {
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="EvalPropertiesParser.expresions"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterExpresions([NotNull] EvalPropertiesParser.ExpresionsContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="EvalPropertiesParser.expresions"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitExpresions([NotNull] EvalPropertiesParser.ExpresionsContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="EvalPropertiesParser.propEvaluation"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPropEvaluation([NotNull] EvalPropertiesParser.PropEvaluationContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="EvalPropertiesParser.propEvaluation"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPropEvaluation([NotNull] EvalPropertiesParser.PropEvaluationContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="EvalPropertiesParser.propCondition"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPropCondition([NotNull] EvalPropertiesParser.PropConditionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="EvalPropertiesParser.propCondition"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPropCondition([NotNull] EvalPropertiesParser.PropConditionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="EvalPropertiesParser.propName"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPropName([NotNull] EvalPropertiesParser.PropNameContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="EvalPropertiesParser.propName"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPropName([NotNull] EvalPropertiesParser.PropNameContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="EvalPropertiesParser.propValue"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterPropValue([NotNull] EvalPropertiesParser.PropValueContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="EvalPropertiesParser.propValue"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitPropValue([NotNull] EvalPropertiesParser.PropValueContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="EvalPropertiesParser.operator"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterOperator([NotNull] EvalPropertiesParser.OperatorContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="EvalPropertiesParser.operator"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitOperator([NotNull] EvalPropertiesParser.OperatorContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see
	/// cref="EvalPropertiesParser.not_operator"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterNot_operator([NotNull] EvalPropertiesParser.Not_operatorContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see
	/// cref="EvalPropertiesParser.not_operator"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitNot_operator([NotNull] EvalPropertiesParser.Not_operatorContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="EvalPropertiesParser.condition"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterCondition([NotNull] EvalPropertiesParser.ConditionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="EvalPropertiesParser.condition"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitCondition([NotNull] EvalPropertiesParser.ConditionContext context) { }

	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void EnterEveryRule([NotNull] ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void ExitEveryRule([NotNull] ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitTerminal([NotNull] ITerminalNode node) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitErrorNode([NotNull] IErrorNode node) { }
}
} // namespace EldeRen.SecurityScanner.Commands
