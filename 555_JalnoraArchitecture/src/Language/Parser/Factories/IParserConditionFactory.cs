using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Condition"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserConditionFactory
	{
		Condition	CreateConditionData();
		IParserCondition	CreateConditionByData( ObjectBase ob );
		IParserCondition	CreateCondition();
		IParserCondition	CreateCondition( Condition condition );
		IParserCondition	CreateCondition( Condition condition , IParserObjectBase goParent );
	}
}
