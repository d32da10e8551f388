/*
 * Visibility resolver that hides every property it is attached to. The package uses it so
 * BUILD_EVENTS never shows up.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Elderen.Packages.BuildEvents
{
	public class DebugVisibleResolver : IVisibleResolver
	{
		private static DebugVisibleResolver s_instance;
		public static DebugVisibleResolver Instance
		{
			get
			{
				// The shared instance is created on first access. It holds no state, so any
				// instance gives the same answer.
				DebugVisibleResolver resolver = s_instance ?? new DebugVisibleResolver();
				s_instance = resolver;
				return resolver;
			}
		}

		public bool IsVisible(IPropertyBag properties)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
