/*
 * A single hook that lets a pattern update the parent object during deletion.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPatternDeleteProcess
	{
		void UpdateParentObject(KBObject parent, PatternInstance instance);
	}
}
