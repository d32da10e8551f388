/*
 * Contract for a step that updates a given pattern object.
 */
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPatternUpdateProcess
	{
		void UpdateObject(PatternBase patternObj);
	}
}
