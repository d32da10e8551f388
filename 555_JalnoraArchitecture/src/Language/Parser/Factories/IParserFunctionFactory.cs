using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Function"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserFunctionFactory
	{
		Function	CreateFunctionData();
		IParserFunction	CreateFunctionByData( ObjectBase ob );
		IParserFunction	CreateFunction();
		IParserFunction	CreateFunction( Function function );
		IParserFunction	CreateFunction( Function function , IParserObjectBase goParent );
	}
}
