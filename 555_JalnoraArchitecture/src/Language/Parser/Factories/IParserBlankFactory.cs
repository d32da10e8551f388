using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Blank"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserBlankFactory
	{
		Blank	CreateBlankData();
		IParserBlank	CreateBlankByData( ObjectBase ob );
		IParserBlank	CreateBlank();
		IParserBlank	CreateBlank( Blank blank );
		IParserBlank	CreateBlank( Blank blank , IParserObjectBase goParent );
	}
}
