/*
 * Gets parser information for one part of an instance, chosen by part Guid.
 */
using Jalnora.Architecture.Language.Parser;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPatternOneSource
	{
		ParserInfo GetParserInfo(PatternInstance instance, System.Guid partGuid);
	}
}
