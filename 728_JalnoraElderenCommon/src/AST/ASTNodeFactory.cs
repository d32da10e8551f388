using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Elderen.Common.AST
{
	public static partial class ASTNodeFactory
	{
		/// <summary>
		/// The syntax node for a parser object, by the kind of object; the more specific kinds are
		/// tested first. A member access is a method when its expression is a function call.
		/// Objects of no known kind give an UnknownNode, which parents do not add as a child.
		/// </summary>
		public static AbstractNode Create(IParserObjectBase obj)
		{
			if (obj == null)
				return null;
			if (obj is IParserRule rule) return new RuleNode(rule);
			if (obj is IParserFunction function) return new FunctionNode(function);
			if (obj is IParserRuleCondition ruleCondition) return new RuleConditionNode(ruleCondition);
			if (obj is IParserObjectPEM pem)
			{
				if (pem.PEMExpression is IParserFunction)
					return new ObjectMethodNode(pem);
				return new ObjectPropertyNode(pem);
			}
			if (obj is IParserAssignment assignment) return new AssignmentNode(assignment);
			if (obj is IParserCommandEvent commandEvent) return new CommandEventNode(commandEvent);
			if (obj is IParserSubroutine subroutine) return new CommandSubroutineNode(subroutine);
			if (obj is IParserElementSubgroup elementSubgroup) return new ElementSubgroupNode(elementSubgroup);
			if (obj is IParserCommandBlock commandBlock) return new CommandBlockNode(commandBlock);
			if (obj is IParserCommandLine commandLine) return new CommandLineNode(commandLine);
			if (obj is IParserElementGroup elementGroup) return new ElementGroupNode(elementGroup);
			if (obj is IParserElementSimple elementSimple) return new ElementSimpleNode(elementSimple);
			if (obj is IParserArithmeticOperation arithmetic) return new ArithmeticOperationNode(arithmetic);
			if (obj is IParserLogicOperation logic) return new LogicOperationNode(logic);
			if (obj is IParserCondition condition) return new ConditionNode(condition);
			if (obj is IParserAttributeName attribute) return new AttributeNameNode(attribute);
			if (obj is IParserVariableName variable) return new VariableNameNode(variable);
			if (obj is IParserStringConstant text) return new StringConstantNode(text);
			if (obj is IParserNumber number) return new NumberNode(number);
			if (obj is IParserDateConstant date) return new DateConstantNode(date);
			if (obj is IParserWordCommand word) return new WordCommandNode(word);
			if (obj is IParserObjectBaseCollection collection) return new ObjectBaseCollectionNode(collection);
			return new UnknownNode(obj);
		}
	}
}
