using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="FunctionName"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserFunctionNameFactory
	{
		FunctionName	CreateFunctionNameData();
		IParserFunctionName	CreateFunctionNameByData( ObjectBase ob );
		IParserFunctionName	CreateFunctionName();
		IParserFunctionName	CreateFunctionName( FunctionName functionname );
		IParserFunctionName	CreateFunctionName( FunctionName functionname , IParserObjectBase goParent );
	}
}
