/*
 * Mirrors ExoConstructorParametersCSHARP as the default constructor parameters and depends on that
 * same property. It reports success even when the copied value is null or empty.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class ExternalObjectNetCoreConstructorDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = properties.GetPropertyValue<string>("ExoConstructorParametersCSHARP");
            return true;
		}

		public string[] GetDependencies()
		{
			return new[] { "ExoConstructorParametersCSHARP" };
		}
	}
}
