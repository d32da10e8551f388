/*
 * Handlers for cache and storage provider changes that react to neither set nor reset, so
 * registering them changes no other property.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
    public class AfterCacheProviderChanged : IAfterSetValueHandler
    {
        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
        }

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
        }
    }

    /// <summary>
    /// The storage provider handler behaves the same way, with both methods empty.
    /// </summary>
    public class AfterStorageProviderChanged : IAfterSetValueHandler
    {
        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
        }

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
        }
    }
}
