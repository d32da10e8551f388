namespace Elderen.Design.Grammars {
    using Antlr4.Runtime.Misc;
    using Antlr4.Runtime.Tree;
    using System.Runtime.CompilerServices;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.2")]
[System.CLSCompliant(false)]
public class DesignElementsBaseVisitor<Result> : AbstractParseTreeVisitor<Result>, IDesignElementsVisitor<Result> {
	public virtual Result VisitRules([NotNull] DesignElementsParser.RulesContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitRule_element([NotNull] DesignElementsParser.Rule_elementContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitDefault_rule([NotNull] DesignElementsParser.Default_ruleContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitDefine_rule([NotNull] DesignElementsParser.Define_ruleContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitUser_control_instance([NotNull] DesignElementsParser.User_control_instanceContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitPropertyList([NotNull] DesignElementsParser.PropertyListContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitPropertyvalue([NotNull] DesignElementsParser.PropertyvalueContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitProperty([NotNull] DesignElementsParser.PropertyContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitValue([NotNull] DesignElementsParser.ValueContext context) {
		return VisitChildren(context);
	}
}
}
