using Jalnora.Common.Diagnostics;

namespace Jalnora.Architecture.Language.Parser
{
	/// <summary>
	/// A parser the language service creates: parses a source, validates it and hands its tokens
	/// to a tokenizer.
	/// </summary>
	public interface IParserEngine
	{
		bool Tokenize(IParserTokenizer tokenizer, bool validate, ParserInfo info, string source, out OutputMessages messages);
	}
}
