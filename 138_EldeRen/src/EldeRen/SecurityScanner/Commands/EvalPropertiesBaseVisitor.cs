namespace EldeRen.SecurityScanner.Commands{
using System.Diagnostics.CodeAnalysis;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using IToken = Antlr4.Runtime.IToken;

/// <summary>
/// This class provides an empty implementation of <see cref="IEvalPropertiesVisitor{Result}"/>
/// which can be extended to create a visitor which only needs to handle a subset
/// of the available methods.
/// </summary>
/// <typeparam name="Result">The return type of the visit operation.</typeparam>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
[System.CLSCompliant(false)]
public class EvalPropertiesBaseVisitor<Result> : AbstractParseTreeVisitor<Result>, IEvalPropertiesVisitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="EvalPropertiesParser.expresions"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitExpresions([NotNull] EvalPropertiesParser.ExpresionsContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="EvalPropertiesParser.propEvaluation"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitPropEvaluation([NotNull] EvalPropertiesParser.PropEvaluationContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="EvalPropertiesParser.propCondition"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitPropCondition([NotNull] EvalPropertiesParser.PropConditionContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="EvalPropertiesParser.propName"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitPropName([NotNull] EvalPropertiesParser.PropNameContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="EvalPropertiesParser.propValue"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitPropValue([NotNull] EvalPropertiesParser.PropValueContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="EvalPropertiesParser.operator"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitOperator([NotNull] EvalPropertiesParser.OperatorContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see
	/// cref="EvalPropertiesParser.not_operator"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitNot_operator([NotNull] EvalPropertiesParser.Not_operatorContext context) {
		return VisitChildren(context);
	}
	/// <summary>
	/// Visit a parse tree produced by <see cref="EvalPropertiesParser.condition"/>.
	/// <para>
	/// The default implementation returns the result of calling <see
	/// cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/>
	/// on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitCondition([NotNull] EvalPropertiesParser.ConditionContext context) {
		return VisitChildren(context);
	}
}
} // namespace EldeRen.SecurityScanner.Commands
