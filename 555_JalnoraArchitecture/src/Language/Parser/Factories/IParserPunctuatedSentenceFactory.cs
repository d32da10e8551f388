using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	/// <summary>
	/// Makes <see cref="PunctuatedSentence"/> records and the parser nodes that wrap them.
	/// </summary>
	public interface IParserPunctuatedSentenceFactory
	{
		PunctuatedSentence	CreatePunctuatedSentenceData();
		IParserPunctuatedSentence	CreatePunctuatedSentenceByData( ObjectBase ob );
		IParserPunctuatedSentence	CreatePunctuatedSentence();
		IParserPunctuatedSentence	CreatePunctuatedSentence( PunctuatedSentence punctuatedsentence );
		IParserPunctuatedSentence	CreatePunctuatedSentence( PunctuatedSentence punctuatedsentence , IParserObjectBase goParent );
	}
}
