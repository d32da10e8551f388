/*
 * Derives a boolean default from ANALYTICS_PROVIDER. It is true only when the provider equals
 * "FIREBASE_ANALYTICS_PROVIDER" and false for any other provider that is set.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class EnableFirebaseCrashlyticsDefaultResolver : IDefaultResolver
	{
        private const string AnalyticsProviderPropertyName = "ANALYTICS_PROVIDER";

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            string analyticsProvider = properties.GetPropertyValue<string>(AnalyticsProviderPropertyName);
            if (analyticsProvider != null)
            {
                value = analyticsProvider == "FIREBASE_ANALYTICS_PROVIDER";
                return true;
            }

            // When no provider is set, the method returns false, so no default is reported; the
            // false stored in value only fills the out parameter.
            value = false;
            return false;
        }

        public string[] GetDependencies()
        {
            return new[] { AnalyticsProviderPropertyName };
        }
	}
}
