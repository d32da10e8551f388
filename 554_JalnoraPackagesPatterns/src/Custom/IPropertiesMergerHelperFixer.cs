/*
 * Declares a single method that takes three PatternInstance arguments and returns nothing.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPropertiesMergerHelperFixer
	{
		void FixMergedInstance(PatternInstance oldDefault, PatternInstance newDefault, PatternInstance instance);
	}
}
