/*
 * Copies ExoItemExtTypeCSHARP as the .NET Core type default. It is recomputed when either
 * ExoItemExtType or ExoItemExtTypeCSHARP changes.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class ExternalObjectNetCoreTypeDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = properties.GetPropertyValue<string>("ExoItemExtTypeCSHARP");
			return true;
		}

		public string[] GetDependencies()
		{
			return new[] { "ExoItemExtType", "ExoItemExtTypeCSHARP" };
		}
	}
}
