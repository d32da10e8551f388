using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Rule"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserRuleFactory
	{
		Rule	CreateRuleData();
		IParserRule	CreateRuleByData( ObjectBase ob );
		IParserRule	CreateRule();
		IParserRule	CreateRule( Rule rule );
		IParserRule	CreateRule( Rule rule , IParserObjectBase goParent );
	}
}
