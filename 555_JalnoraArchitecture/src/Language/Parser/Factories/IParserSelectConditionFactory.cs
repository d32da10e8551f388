using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="SelectCondition"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserSelectConditionFactory
	{
		SelectCondition	CreateSelectConditionData();
		IParserSelectCondition	CreateSelectConditionByData( ObjectBase ob );
		IParserSelectCondition	CreateSelectCondition();
		IParserSelectCondition	CreateSelectCondition( SelectCondition selectcondition );
		IParserSelectCondition	CreateSelectCondition( SelectCondition selectcondition , IParserObjectBase goParent );
	}
}
