using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="ElementGroupParm"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserElementGroupParmFactory
	{
		ElementGroupParm	CreateElementGroupParmData();
		IParserElementGroupParm	CreateElementGroupParmByData( ObjectBase ob );
		IParserElementGroupParm	CreateElementGroupParm();
		IParserElementGroupParm	CreateElementGroupParm( ElementGroupParm elementgroupparm );
		IParserElementGroupParm	CreateElementGroupParm( ElementGroupParm elementgroupparm , IParserObjectBase goParent );
	}
}
