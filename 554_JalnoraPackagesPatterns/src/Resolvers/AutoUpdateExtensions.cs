/*
 * Reads an instance's auto-update flag as a bool from its property bag, under the same property
 * name the auto-update resolvers use.
 */
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.Patterns.Resolvers
{
	static class AutoUpdateExtensions
	{
		internal static bool AutoUpdateEnabled(this PatternInstance instance)
		{
			return instance.GetPropertyValue<bool>(Resources.Messages.PropertyAutoUpdate);
		}
	}
}
