using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="RuleName"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserRuleNameFactory
	{
		RuleName	CreateRuleNameData();
		IParserRuleName	CreateRuleNameByData( ObjectBase ob );
		IParserRuleName	CreateRuleName();
		IParserRuleName	CreateRuleName( RuleName rulename );
		IParserRuleName	CreateRuleName( RuleName rulename , IParserObjectBase goParent );
	}
}
