/*
 * Copies ExoNameCSHARP as the default name but lists ExoMethodExternalName as its dependency.
 * Success is reported even for a null value.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class ExternalObjectNetCoreNameDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = properties.GetPropertyValue<string>("ExoNameCSHARP");
			return true;
		}

		public string[] GetDependencies()
		{
			return new[] { "ExoMethodExternalName" };
		}
	}
}
