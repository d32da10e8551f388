using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Symbol"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserSymbolFactory
	{
		Symbol	CreateSymbolData();
		IParserSymbol	CreateSymbolByData( ObjectBase ob );
		IParserSymbol	CreateSymbol();
		IParserSymbol	CreateSymbol( Symbol symbol );
		IParserSymbol	CreateSymbol( Symbol symbol , IParserObjectBase goParent );
	}
}
