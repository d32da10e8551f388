/*
 * KB object position that also carries a pattern and resolves its element within a given pattern
 * object.
 */
using Jalnora.Architecture.Common.Location;
using Jalnora.Packages.Patterns.Definition;

namespace Jalnora.Packages.Patterns.Objects
{
	public interface IPatternPosition : IKBObjectPosition
	{
		PatternDefinition Pattern { get; }
		PatternInstanceElement GetElement(PatternBase patternBase);
	}
}
