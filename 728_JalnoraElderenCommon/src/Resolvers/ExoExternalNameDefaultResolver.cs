/*
 * Defaults the external name to IntName, which is also its only dependency. The method reports
 * success even when IntName is null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ExoExternalNameDefaultResolver : IDefaultResolver
	{
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = properties.GetPropertyValue<string>("IntName");
            return true;
        }

        public string[] GetDependencies()
        {
            return new[] { "IntName" };
        }
    }
}
