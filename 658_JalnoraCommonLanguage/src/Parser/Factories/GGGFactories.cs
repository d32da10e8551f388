// Stand-in, in part, for the grammar engine's factory set (see stubs/Jalnora.Common.Language.ParserV2: the
// engine and the record kinds it builds are not in the tree). The factories of the record kinds that 658
// holds are handed out; the other kinds, and the wrapping of an engine record in its parser node, belong to
// the engine and fail saying so. Only the engine asks for them while it parses, and it cannot parse here.
using System;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Factories
{
	/// <summary>
	/// The parser's factories, one per record kind, that ParserManager sets for FactoryManager.
	/// </summary>
	internal class GGGFactories : IFactories
	{
		private static NotSupportedException NotInBuild(string kind)
		{
			return new NotSupportedException("The grammar engine's " + kind + " records are not in this build");
		}

		public IParserObjectBase CreateObject(ObjectBase ob) { throw NotInBuild("ObjectBase"); }
		public IParserObjectBaseCollection CreateObject(ObjectBaseCollection obc) { throw NotInBuild("ObjectBaseCollection"); }
		public IParserObjectBase Clone(IParserObjectBase obj) { throw NotInBuild("ObjectBase"); }

		public IParserArithmeticOperationFactory GetArithmeticOperationFactory() { return new ArithmeticOperationFactory(); }
		public IParserArrayNameFactory GetArrayNameFactory() { return new ArrayNameFactory(); }
		public IParserAssignmentFactory GetAssignmentFactory() { return new AssignmentFactory(); }
		public IParserAttributeNameFactory GetAttributeNameFactory() { return new AttributeNameFactory(); }
		public IParserBlankFactory GetBlankFactory() { throw NotInBuild("Blank"); }
		public IParserCommandBlockFactory GetCommandBlockFactory() { return new CommandBlockFactory(); }
		public IParserCommandEventFactory GetCommandEventFactory() { return new CommandEventFactory(); }
		public IParserCommandExitFactory GetCommandExitFactory() { return new CommandExitFactory(); }
		public IParserCommandForFactory GetCommandForFactory() { return new CommandForFactory(); }
		public IParserCommandLineFactory GetCommandLineFactory() { return new CommandLineFactory(); }
		public IParserCommandLineConditionalFactory GetCommandLineConditionalFactory() { return new CommandLineConditionalFactory(); }
		public IParserCommandUsingFactory GetCommandUsingFactory() { return new CommandUsingFactory(); }
		public IParserCommandsFactory GetCommandsFactory() { return new CommandsFactory(); }
		public IParserConditionFactory GetConditionFactory() { throw NotInBuild("Condition"); }
		public IParserConditionalAssignmentFactory GetConditionalAssignmentFactory() { throw NotInBuild("ConditionalAssignment"); }
		public IParserConditionalConditionFactory GetConditionalConditionFactory() { throw NotInBuild("ConditionalCondition"); }
		public IParserConstantFactory GetConstantFactory() { throw NotInBuild("Constant"); }
		public IParserDateConstantFactory GetDateConstantFactory() { return new DateConstantFactory(); }
		public IParserDirectiveFactory GetDirectiveFactory() { return new DirectiveFactory(); }
		public IParserDirectiveBlockFactory GetDirectiveBlockFactory() { return new DirectiveBlockFactory(); }
		public IParserElementGroupFactory GetElementGroupFactory() { return new ElementGroupFactory(); }
		public IParserElementGroupInsertFactory GetElementGroupInsertFactory() { return new ElementGroupInsertFactory(); }
		public IParserElementGroupParmFactory GetElementGroupParmFactory() { return new ElementGroupParmFactory(); }
		public IParserElementNameFactory GetElementNameFactory() { return new ElementNameFactory(); }
		public IParserElementPropertyFactory GetElementPropertyFactory() { return new ElementPropertyFactory(); }
		public IParserElementPropertyNameFactory GetElementPropertyNameFactory() { return new ElementPropertyNameFactory(); }
		public IParserElementSimpleFactory GetElementSimpleFactory() { return new ElementSimpleFactory(); }
		public IParserElementSubgroupFactory GetElementSubgroupFactory() { return new ElementSubgroupFactory(); }
		public IParserEventDefinitionFactory GetEventDefinitionFactory() { throw NotInBuild("EventDefinition"); }
		public IParserEventNameFactory GetEventNameFactory() { throw NotInBuild("EventName"); }
		public IParserFormulaFactory GetFormulaFactory() { throw NotInBuild("Formula"); }
		public IParserFunctionFactory GetFunctionFactory() { throw NotInBuild("Function"); }
		public IParserFunctionCommandFactory GetFunctionCommandFactory() { return new FunctionCommandFactory(); }
		public IParserFunctionNameFactory GetFunctionNameFactory() { throw NotInBuild("FunctionName"); }
		public IParserListItemFactory GetListItemFactory() { throw NotInBuild("ListItem"); }
		public IParserListObjectFactory GetListObjectFactory() { throw NotInBuild("ListObject"); }
		public IParserLogicOperationFactory GetLogicOperationFactory() { throw NotInBuild("LogicOperation"); }
		public IParserMethodFactory GetMethodFactory() { throw NotInBuild("Method"); }
		public IParserNumberFactory GetNumberFactory() { throw NotInBuild("Number"); }
		public IParserObjectBaseFactory GetObjectBaseFactory() { throw NotInBuild("ObjectBase"); }
		public IParserObjectCallFactory GetObjectCallFactory() { return new ObjectCallFactory(); }
		public IParserObjectPEMFactory GetObjectPEMFactory() { throw NotInBuild("ObjectPEM"); }
		public IParserOperationFactory GetOperationFactory() { throw NotInBuild("Operation"); }
		public IParserParenthesisFactory GetParenthesisFactory() { throw NotInBuild("Parenthesis"); }
		public IParserPrefixFactory GetPrefixFactory() { throw NotInBuild("Prefix"); }
		public IParserPropertyFactory GetPropertyFactory() { return new PropertyFactory(); }
		public IParserPunctuatedSentenceFactory GetPunctuatedSentenceFactory() { throw NotInBuild("PunctuatedSentence"); }
		public IParserPunctuationFactory GetPunctuationFactory() { throw NotInBuild("Punctuation"); }
		public IParserReferenceRuleFactory GetReferenceRuleFactory() { return new ReferenceRuleFactory(); }
		public IParserReservedWordFactory GetReservedWordFactory() { return new ReservedWordFactory(); }
		public IParserRuleFactory GetRuleFactory() { throw NotInBuild("Rule"); }
		public IParserRuleConditionFactory GetRuleConditionFactory() { throw NotInBuild("RuleCondition"); }
		public IParserRuleNameFactory GetRuleNameFactory() { throw NotInBuild("RuleName"); }
		public IParserSelectConditionFactory GetSelectConditionFactory() { return new SelectConditionFactory(); }
		public IParserStandardEventNameFactory GetStandardEventNameFactory() { return new StandardEventNameFactory(); }
		public IParserStringConstantFactory GetStringConstantFactory() { throw NotInBuild("StringConstant"); }
		public IParserStringConstantNoTranslatableFactory GetStringConstantNoTranslatableFactory() { throw NotInBuild("StringConstantNoTranslatable"); }
		public IParserSubroutineFactory GetSubroutineFactory() { return new SubroutineFactory(); }
		public IParserSymbolFactory GetSymbolFactory() { throw NotInBuild("Symbol"); }
		public IParserTypeReferenceFactory GetTypeReferenceFactory() { return new TypeReferenceFactory(); }
		public IParserVariableNameFactory GetVariableNameFactory() { throw NotInBuild("VariableName"); }
		public IParserWordFactory GetWordFactory() { throw NotInBuild("Word"); }
		public IParserWordCommandFactory GetWordCommandFactory() { throw NotInBuild("WordCommand"); }
		public IParserWordWithBlanksFactory GetWordWithBlanksFactory() { throw NotInBuild("WordWithBlanks"); }
		public IParserWordWithIdFactory GetWordWithIdFactory() { throw NotInBuild("WordWithId"); }
	}
}
