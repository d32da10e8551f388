/*
 * Decides whether the two attribute security enable flags are shown and what they default to. Both
 * resolvers obtain Fiori settings from the model reached through the property bag. Visibility
 * needs advanced or GAM security or visible transaction import. The defaults are off whenever
 * import is visible and otherwise follow the model's advanced-security defaults.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;



using EldeRen.Patterns.FioriCoppied;

namespace GeneXus.Extensions.FioriPackagesCommon.PropertiesResolvers
{
    class AttributeEnableSecurityVisibleResolver : Jalnora.Common.Properties.IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag properties)
        {
            // Any exception while reading the model or its settings hides the property instead of
            // propagating.
            try
            {
                return IsVisible2( properties) ;
            }
            catch
            {
                return false;
            }
        }

        private static bool IsVisible2(IPropertyBag properties)
        {
            FioriSimpleSettings settings = FioriSimpleSettings.Get(ResolverHelper.GetModel(properties));
            // Either condition alone shows both enable flags.
            return settings.Security_IsAdvancedOrGAM() || settings.IsTransactionImportVisible();
        }

        public string[] GetDependencies()
        {
            // Returns null because the result depends on model settings, not on other properties
            // in the bag.
            return null;
        }

        #endregion
    }

    public class AttributeEnableSecurityDefaultResolver : Jalnora.Common.Properties.IDefaultResolver
    {
        /// <summary>
        /// true picks the edit/read-only default, false the show/hide default.
        /// </summary>
        protected bool IsEdit { get; set; }

        public  AttributeEnableSecurityDefaultResolver(bool isEdit)
        {
            IsEdit = isEdit;
        }	
        #region IDefaultResolver Members

        public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag properties, out object value)
        {
            // Unlike the visible resolver, this method has no try/catch, so an exception from
            // reading the settings reaches the caller.
            FioriSimpleSettings settings = FioriSimpleSettings.Get( ResolverHelper.GetModel(properties));

            if (IsEdit)
            {
                // Import visibility forces false even though it also makes the flag visible. For
                // example, import visible and advanced security on gives false; import hidden with
                // GAM gives the model's configured edit default.
                value = !settings.IsTransactionImportVisible() &&  settings.Security_IsAdvancedOrGAM() &&
                    settings.Security_GetAdvancedSecurity_DefaultAttsEnableEditReadOnlySecurity();
            }
            else
            {
                value = !settings.IsTransactionImportVisible() && settings.Security_IsAdvancedOrGAM() &&
                    settings.Security_GetAdvancedSecurity_DefaultAttsEnableShowHideSecurity();
            }
            // Reports that a default was supplied on every call, including when the computed value
            // is false.
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
