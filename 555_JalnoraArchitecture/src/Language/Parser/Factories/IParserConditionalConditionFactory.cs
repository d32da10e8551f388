using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="ConditionalCondition"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserConditionalConditionFactory
	{
		ConditionalCondition	CreateConditionalConditionData();
		IParserConditionalCondition	CreateConditionalConditionByData( ObjectBase ob );
		IParserConditionalCondition	CreateConditionalCondition();
		IParserConditionalCondition	CreateConditionalCondition( ConditionalCondition conditionalcondition );
		IParserConditionalCondition	CreateConditionalCondition( ConditionalCondition conditionalcondition , IParserObjectBase goParent );
	}
}
