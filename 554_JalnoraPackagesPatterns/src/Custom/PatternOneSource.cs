/*
 * Base single-source provider whose only method returns no parser information until it is
 * overridden.
 */
using Jalnora.Architecture.Language.Parser;
using Jalnora.Packages.Patterns.Objects;
using System;

namespace Jalnora.Packages.Patterns.Custom
{
	public abstract class PatternOneSource : IPatternOneSource
	{
		public virtual ParserInfo GetParserInfo(PatternInstance instance, Guid partGuid)
		{
			return null;
		}
	}
}
