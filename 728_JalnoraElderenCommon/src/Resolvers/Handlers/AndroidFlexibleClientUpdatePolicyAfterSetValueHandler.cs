/*
 * Whenever the property carrying this handler is set or reset, resets
 * idANDROID_FLEXIBLE_CLIENT_VERSION in the same bag. That property then returns to its default
 * instead of keeping a value chosen earlier.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
    public class AndroidFlexibleClientUpdatePolicyAfterSetValueHandler : IAfterSetValueHandler
    {
        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            ResetAndroidFlexibleClientVersion(properties);
        }

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            ResetAndroidFlexibleClientVersion(properties);
        }

        private static void ResetAndroidFlexibleClientVersion(IPropertyBag properties)
        {
            properties.ResetProperty("idANDROID_FLEXIBLE_CLIENT_VERSION");
        }
    }
}
