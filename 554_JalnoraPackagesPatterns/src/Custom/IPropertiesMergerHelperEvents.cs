/*
 * Declares two callbacks that take the same three PatternInstance arguments; only the second also
 * receives a bool named merged.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPropertiesMergerHelperEvents
	{
		void OnBeforeMerge(PatternInstance oldDefault, PatternInstance newDefault, PatternInstance instance);
		void OnAfterMerge(PatternInstance oldDefault, PatternInstance newDefault, PatternInstance instance, bool merged);
	}
}
