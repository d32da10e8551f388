using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="Punctuation"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserPunctuationFactory
	{
		Punctuation	CreatePunctuationData();
		IParserPunctuation	CreatePunctuationByData( ObjectBase ob );
		IParserPunctuation	CreatePunctuation();
		IParserPunctuation	CreatePunctuation( Punctuation punctuation );
		IParserPunctuation	CreatePunctuation( Punctuation punctuation , IParserObjectBase goParent );
	}
}
