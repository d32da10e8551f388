using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="ReservedWord"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserReservedWordFactory
	{
		ReservedWord	CreateReservedWordData();
		IParserReservedWord	CreateReservedWordByData( ObjectBase ob );
		IParserReservedWord	CreateReservedWord();
		IParserReservedWord	CreateReservedWord( ReservedWord reservedword );
		IParserReservedWord	CreateReservedWord( ReservedWord reservedword , IParserObjectBase goParent );
	}
}
