using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Word"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserWordFactory
	{
		Word	CreateWordData();
		IParserWord	CreateWordByData( ObjectBase ob );
		IParserWord	CreateWord();
		IParserWord	CreateWord( Word word );
		IParserWord	CreateWord( Word word , IParserObjectBase goParent );
	}
}
