using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="VariableName"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserVariableNameFactory
	{
		VariableName	CreateVariableNameData();
		IParserVariableName	CreateVariableNameByData( ObjectBase ob );
		IParserVariableName	CreateVariableName();
		IParserVariableName	CreateVariableName( VariableName variablename );
		IParserVariableName	CreateVariableName( VariableName variablename , IParserObjectBase goParent );
	}
}
