namespace EldeRen.SecurityScanner.Commands {
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

/// <summary>
/// The visitor of the parse trees of <see cref="EvalPropertiesParser"/>: a visit method for each
/// rule, as <see cref="EvalPropertiesBaseVisitor{Result}"/> implements them.
/// </summary>
/// <typeparam name="Result">The return type of the visit operation.</typeparam>
public interface IEvalPropertiesVisitor<Result> : IParseTreeVisitor<Result> {
	Result VisitExpresions([NotNull] EvalPropertiesParser.ExpresionsContext context);
	Result VisitPropEvaluation([NotNull] EvalPropertiesParser.PropEvaluationContext context);
	Result VisitPropCondition([NotNull] EvalPropertiesParser.PropConditionContext context);
	Result VisitPropName([NotNull] EvalPropertiesParser.PropNameContext context);
	Result VisitPropValue([NotNull] EvalPropertiesParser.PropValueContext context);
	Result VisitOperator([NotNull] EvalPropertiesParser.OperatorContext context);
	Result VisitNot_operator([NotNull] EvalPropertiesParser.Not_operatorContext context);
	Result VisitCondition([NotNull] EvalPropertiesParser.ConditionContext context);
}
} // namespace EldeRen.SecurityScanner.Commands
