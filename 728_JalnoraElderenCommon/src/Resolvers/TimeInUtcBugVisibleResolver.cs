/*
 * Visibility follows only the hidden TimeOnlyCompatibility feature flag. The property bag is
 * ignored and no dependencies are declared.
 */
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class TimeInUtcBugVisibleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			return HiddenFeatureFlag.TimeOnlyCompatibility;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
