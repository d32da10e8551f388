/*
 * Pattern object access: element lookup by XPath, its instance, its KB object, and a bool
 * pre-build step.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.Patterns.Objects
{
	public interface IPatternObject
	{
		PatternInstanceElement GetPatternElement(string xpath);
		PatternInstance GetPatternInstanceEx();

		bool PreBuildStep();
		KBObject GetKBObject();
	}
}
