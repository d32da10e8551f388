/*
 * Shows a property only when the model's Fiori settings report transaction import as visible. Any
 * exception while reading those settings hides it instead.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using EldeRen.Patterns.FioriCoppied;

namespace GeneXus.Extensions.FioriPackagesCommon.PropertiesResolvers
{
    class TransactionImportVisibleResolver : IVisibleResolver
    {

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
            try
            {
                return IsVisible2(properties);
            }
            catch
            {
                return false;
            }
        }

        private static bool IsVisible2(IPropertyBag properties)
        {
            // The settings are looked up from the model reached through the bag on every call;
            // nothing is stored in the resolver.
            FioriSimpleSettings settings = FioriSimpleSettings.Get( ResolverHelper.GetModel(properties));
            return settings.IsTransactionImportVisible();
        }

        public string[] GetDependencies()
        {
            // Returns null because the result depends on model settings only, not on other
            // properties in the bag.
            return null;
        }

        #endregion
    }
}
