using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// The set of factories the parser builds its records and nodes with, one per record kind,
	/// and the wrapping of any record (or list of records) in its parser node.
	/// </summary>
	public interface IFactories
	{
		IParserObjectBase CreateObject( ObjectBase ob );
		IParserObjectBaseCollection CreateObject( ObjectBaseCollection obc );
		IParserObjectBase Clone( IParserObjectBase obj );

		IParserArithmeticOperationFactory GetArithmeticOperationFactory();
		IParserArrayNameFactory GetArrayNameFactory();
		IParserAssignmentFactory GetAssignmentFactory();
		IParserAttributeNameFactory GetAttributeNameFactory();
		IParserBlankFactory GetBlankFactory();
		IParserCommandBlockFactory GetCommandBlockFactory();
		IParserCommandEventFactory GetCommandEventFactory();
		IParserCommandExitFactory GetCommandExitFactory();
		IParserCommandForFactory GetCommandForFactory();
		IParserCommandLineFactory GetCommandLineFactory();
		IParserCommandLineConditionalFactory GetCommandLineConditionalFactory();
		IParserCommandUsingFactory GetCommandUsingFactory();
		IParserCommandsFactory GetCommandsFactory();
		IParserConditionFactory GetConditionFactory();
		IParserConditionalAssignmentFactory GetConditionalAssignmentFactory();
		IParserConditionalConditionFactory GetConditionalConditionFactory();
		IParserConstantFactory GetConstantFactory();
		IParserDateConstantFactory GetDateConstantFactory();
		IParserDirectiveFactory GetDirectiveFactory();
		IParserDirectiveBlockFactory GetDirectiveBlockFactory();
		IParserElementGroupFactory GetElementGroupFactory();
		IParserElementGroupInsertFactory GetElementGroupInsertFactory();
		IParserElementGroupParmFactory GetElementGroupParmFactory();
		IParserElementNameFactory GetElementNameFactory();
		IParserElementPropertyFactory GetElementPropertyFactory();
		IParserElementPropertyNameFactory GetElementPropertyNameFactory();
		IParserElementSimpleFactory GetElementSimpleFactory();
		IParserElementSubgroupFactory GetElementSubgroupFactory();
		IParserEventDefinitionFactory GetEventDefinitionFactory();
		IParserEventNameFactory GetEventNameFactory();
		IParserFormulaFactory GetFormulaFactory();
		IParserFunctionFactory GetFunctionFactory();
		IParserFunctionCommandFactory GetFunctionCommandFactory();
		IParserFunctionNameFactory GetFunctionNameFactory();
		IParserListItemFactory GetListItemFactory();
		IParserListObjectFactory GetListObjectFactory();
		IParserLogicOperationFactory GetLogicOperationFactory();
		IParserMethodFactory GetMethodFactory();
		IParserNumberFactory GetNumberFactory();
		IParserObjectBaseFactory GetObjectBaseFactory();
		IParserObjectCallFactory GetObjectCallFactory();
		IParserObjectPEMFactory GetObjectPEMFactory();
		IParserOperationFactory GetOperationFactory();
		IParserParenthesisFactory GetParenthesisFactory();
		IParserPrefixFactory GetPrefixFactory();
		IParserPropertyFactory GetPropertyFactory();
		IParserPunctuatedSentenceFactory GetPunctuatedSentenceFactory();
		IParserPunctuationFactory GetPunctuationFactory();
		IParserReferenceRuleFactory GetReferenceRuleFactory();
		IParserReservedWordFactory GetReservedWordFactory();
		IParserRuleFactory GetRuleFactory();
		IParserRuleConditionFactory GetRuleConditionFactory();
		IParserRuleNameFactory GetRuleNameFactory();
		IParserSelectConditionFactory GetSelectConditionFactory();
		IParserStandardEventNameFactory GetStandardEventNameFactory();
		IParserStringConstantFactory GetStringConstantFactory();
		IParserStringConstantNoTranslatableFactory GetStringConstantNoTranslatableFactory();
		IParserSubroutineFactory GetSubroutineFactory();
		IParserSymbolFactory GetSymbolFactory();
		IParserTypeReferenceFactory GetTypeReferenceFactory();
		IParserVariableNameFactory GetVariableNameFactory();
		IParserWordFactory GetWordFactory();
		IParserWordCommandFactory GetWordCommandFactory();
		IParserWordWithBlanksFactory GetWordWithBlanksFactory();
		IParserWordWithIdFactory GetWordWithIdFactory();
	}
}
