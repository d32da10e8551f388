/*
 * Describes a part that validates itself with a given parser engine and settings, writing any
 * messages to output.
 */
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Common.Parser
{
	public interface IParseablePart
	{
		bool ExecParseValidation(IParserEngine engine, ParserInfo settings, OutputMessages output);
	}
}
