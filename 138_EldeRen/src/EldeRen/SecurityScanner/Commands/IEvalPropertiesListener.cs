namespace EldeRen.SecurityScanner.Commands {
using Antlr4.Runtime.Misc;
using IParseTreeListener = Antlr4.Runtime.Tree.IParseTreeListener;

/// <summary>
/// The listener of the parse trees of <see cref="EvalPropertiesParser"/>: an enter and an exit
/// method for each rule, as <see cref="EvalPropertiesBaseListener"/> implements them.
/// </summary>
public interface IEvalPropertiesListener : IParseTreeListener {
	void EnterExpresions([NotNull] EvalPropertiesParser.ExpresionsContext context);
	void ExitExpresions([NotNull] EvalPropertiesParser.ExpresionsContext context);
	void EnterPropEvaluation([NotNull] EvalPropertiesParser.PropEvaluationContext context);
	void ExitPropEvaluation([NotNull] EvalPropertiesParser.PropEvaluationContext context);
	void EnterPropCondition([NotNull] EvalPropertiesParser.PropConditionContext context);
	void ExitPropCondition([NotNull] EvalPropertiesParser.PropConditionContext context);
	void EnterPropName([NotNull] EvalPropertiesParser.PropNameContext context);
	void ExitPropName([NotNull] EvalPropertiesParser.PropNameContext context);
	void EnterPropValue([NotNull] EvalPropertiesParser.PropValueContext context);
	void ExitPropValue([NotNull] EvalPropertiesParser.PropValueContext context);
	void EnterOperator([NotNull] EvalPropertiesParser.OperatorContext context);
	void ExitOperator([NotNull] EvalPropertiesParser.OperatorContext context);
	void EnterNot_operator([NotNull] EvalPropertiesParser.Not_operatorContext context);
	void ExitNot_operator([NotNull] EvalPropertiesParser.Not_operatorContext context);
	void EnterCondition([NotNull] EvalPropertiesParser.ConditionContext context);
	void ExitCondition([NotNull] EvalPropertiesParser.ConditionContext context);
}
} // namespace EldeRen.SecurityScanner.Commands
