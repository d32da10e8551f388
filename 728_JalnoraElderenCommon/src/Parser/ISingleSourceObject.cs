/*
 * Describes an object with one source, whose parser settings are looked up per part guid.
 */
using System;
using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Elderen.Common.Parser
{
	public interface ISingleSourceObject
	{
		ParserInfo GetParserInfo(Guid partGuid);
	}
}
