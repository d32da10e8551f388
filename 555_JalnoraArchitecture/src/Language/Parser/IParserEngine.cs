using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Architecture.Language.ComponentModel;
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

		bool Tokenize(IParserTokenizer tokenizer, bool validate, ParserInfo info, string source);

		/// <summary>Tokenizes the source parsed last with the current Tokenizer.</summary>
		bool Tokenize();

		bool Tokenize(bool validateExpression);

		IParserTokenizer Tokenizer { get; set; }

		bool Validate(ParserInfo info, string source);

		/// <summary>True once the source parsed last has been validated.</summary>
		bool IsValidated { get; }

		/// <summary>The messages of the last parse or validation.</summary>
		OutputMessages Output { get; }

		IParserBuffer GetStringBuffer(string text);

		bool ParseSource(ParserInfo info, IParserBuffer buffer);

		bool ParseFormula(ParserInfo info, IParserBuffer buffer);

		/// <summary>Adds the references of the source parsed last to the given messages.</summary>
		bool GetReferences(OutputMessages references);

		string ConvertSourceToString(ParserInfo info, string source);

		string ConvertSourceToProlog(ParserInfo info, string text, bool ignorePosition);

		bool ConvertToSource(out string source);

		IEnumerable<TokenData> GetTokens(bool needsValidation, ParserInfo info, string source);

		TypeConverter TokenConverter { get; }
	}
}
