using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="RuleCondition"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserRuleConditionFactory
	{
		RuleCondition	CreateRuleConditionData();
		IParserRuleCondition	CreateRuleConditionByData( ObjectBase ob );
		IParserRuleCondition	CreateRuleCondition();
		IParserRuleCondition	CreateRuleCondition( RuleCondition rulecondition );
		IParserRuleCondition	CreateRuleCondition( RuleCondition rulecondition , IParserObjectBase goParent );
	}
}
