namespace Elderen.Design.Grammars {
using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.2")]
[System.CLSCompliant(false)]
public interface IDesignElementsListener : IParseTreeListener {
	void EnterRules([NotNull] DesignElementsParser.RulesContext context);
	void ExitRules([NotNull] DesignElementsParser.RulesContext context);

	void EnterRule_element([NotNull] DesignElementsParser.Rule_elementContext context);
	void ExitRule_element([NotNull] DesignElementsParser.Rule_elementContext context);

	void EnterDefault_rule([NotNull] DesignElementsParser.Default_ruleContext context);
	void ExitDefault_rule([NotNull] DesignElementsParser.Default_ruleContext context);

	void EnterDefine_rule([NotNull] DesignElementsParser.Define_ruleContext context);
	void ExitDefine_rule([NotNull] DesignElementsParser.Define_ruleContext context);

	void EnterUser_control_instance([NotNull] DesignElementsParser.User_control_instanceContext context);
	void ExitUser_control_instance([NotNull] DesignElementsParser.User_control_instanceContext context);

	void EnterPropertyList([NotNull] DesignElementsParser.PropertyListContext context);
	void ExitPropertyList([NotNull] DesignElementsParser.PropertyListContext context);

	void EnterPropertyvalue([NotNull] DesignElementsParser.PropertyvalueContext context);
	void ExitPropertyvalue([NotNull] DesignElementsParser.PropertyvalueContext context);

	void EnterProperty([NotNull] DesignElementsParser.PropertyContext context);
	void ExitProperty([NotNull] DesignElementsParser.PropertyContext context);

	void EnterValue([NotNull] DesignElementsParser.ValueContext context);
	void ExitValue([NotNull] DesignElementsParser.ValueContext context);
}

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.2")]
[System.CLSCompliant(false)]
public interface IDesignElementsVisitor<Result> : IParseTreeVisitor<Result> {
	Result VisitRules([NotNull] DesignElementsParser.RulesContext context);

	Result VisitRule_element([NotNull] DesignElementsParser.Rule_elementContext context);

	Result VisitDefault_rule([NotNull] DesignElementsParser.Default_ruleContext context);

	Result VisitDefine_rule([NotNull] DesignElementsParser.Define_ruleContext context);

	Result VisitUser_control_instance([NotNull] DesignElementsParser.User_control_instanceContext context);

	Result VisitPropertyList([NotNull] DesignElementsParser.PropertyListContext context);

	Result VisitPropertyvalue([NotNull] DesignElementsParser.PropertyvalueContext context);

	Result VisitProperty([NotNull] DesignElementsParser.PropertyContext context);

	Result VisitValue([NotNull] DesignElementsParser.ValueContext context);
}
} // namespace Elderen.Design.Grammars
