using System;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Common.Language.Parser
{
	/// <summary>
	/// What the native lexer and parser ask of their manager: the source lines, the parser type and
	/// settings, and where the parsed structure and the messages go.
	/// </summary>
	internal interface IParserManager
	{
		string GetNextLine();

		string RestoreUnsupportedCharacters(int position, string text);

		ParserType GetParserType();

		ParserSettings Settings { get; }

		ObjectBaseCollection ParsedStructure { get; set; }

		OutputMessages Messages { get; }
	}
}
