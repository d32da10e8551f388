/*
 * Defaults the main platform to the Id of the first entry in MainPlatformValuesResolver.Platforms
 * whose enabled-check property is true. It is null when none is enabled, and success is always
 * reported.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers.Values;
using System.Linq;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class MainPlatformDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = MainPlatformValuesResolver.Platforms
											  .FirstOrDefault(p => properties.GetPropertyValue<bool>(p.EnabledPropertyCheck))?.Id;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
