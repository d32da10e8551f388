using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="FunctionCommand"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserFunctionCommandFactory
	{
		FunctionCommand	CreateFunctionCommandData();
		IParserFunctionCommand	CreateFunctionCommandByData( ObjectBase ob );
		IParserFunctionCommand	CreateFunctionCommand();
		IParserFunctionCommand	CreateFunctionCommand( FunctionCommand functioncommand );
		IParserFunctionCommand	CreateFunctionCommand( FunctionCommand functioncommand , IParserObjectBase goParent );
	}
}
