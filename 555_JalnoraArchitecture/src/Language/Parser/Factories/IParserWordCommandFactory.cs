using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="WordCommand"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserWordCommandFactory
	{
		WordCommand	CreateWordCommandData();
		IParserWordCommand	CreateWordCommandByData( ObjectBase ob );
		IParserWordCommand	CreateWordCommand();
		IParserWordCommand	CreateWordCommand( WordCommand wordcommand );
		IParserWordCommand	CreateWordCommand( WordCommand wordcommand , IParserObjectBase goParent );
	}
}
