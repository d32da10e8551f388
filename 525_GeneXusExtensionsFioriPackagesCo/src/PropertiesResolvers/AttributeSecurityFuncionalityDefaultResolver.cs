/*
 * Resolvers for the attribute security functionality key properties. One builds the default key
 * text from a template; the other shows the key only when its matching enable flag is on. The
 * isEdit flag passed at construction selects the edit/read-only or show/hide variant in both. The
 * settings come from the model reached through the property bag, as in the enable-flag resolvers.
 */
using System;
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
    public class AttributeSecurityFuncionalityDefaultResolver : Jalnora.Common.Properties.IDefaultResolver
    {
        protected bool IsEdit { get; set; }

        public AttributeSecurityFuncionalityDefaultResolver(bool isEdit)
        {
            IsEdit = isEdit;
        }
		#region IDefaultResolver Members

        public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag properties, out object value)
        {
            FioriSimpleSettings settings = FioriSimpleSettings.Get(ResolverHelper.GetModel(properties));
            if( IsEdit)
            {
                // A fixed template is used when transaction import is visible, otherwise the
                // model's configured one. <ATT_NAME> becomes the attribute Name and
                // <ATT_DESCRIPTION> the Description with spaces turned into underscores. Example:
                // Name CustomerId with import visible gives CustomerId_Edit_Attribute. A
                // configured template <ATT_DESCRIPTION>_Edit with Description Customer Id gives
                // Customer_Id_Edit.
                value = (settings.IsTransactionImportVisible() ? "<ATT_NAME>_Edit_Attribute" :
                    settings.Security_GetAdvancedSecurity_DefaultAttsEditReadOnlySecurityFunctionalityKey()).
                    Replace("<ATT_NAME>", properties.GetPropertyValue<string>("Name")).
                    Replace("<ATT_DESCRIPTION>", properties.GetPropertyValue<string>("Description").Replace(" ","_"));
            }
            else
            {
                // Same substitution with the show/hide template. For example, Name CustomerId with
                // import visible gives CustomerId_Attribute.
                value = (settings.IsTransactionImportVisible() ? "<ATT_NAME>_Attribute" : 
                    settings.Security_GetAdvancedSecurity_DefaultAttsShowHideSecurityFunctionalityKey()).
                    Replace("<ATT_NAME>", properties.GetPropertyValue<string>("Name")).
                    Replace("<ATT_DESCRIPTION>", properties.GetPropertyValue<string>("Description").Replace(" ", "_"));
            }
            // A default is reported as supplied on every call that completes.
            return true;
        }

        public string[] GetDependencies()
        {
            // Declares the two bag properties that the default text is built from.
            return new string[]{"Name", "Description"};
        }

		#endregion
    }

    /// <summary>
    /// Shows a functionality key only alongside its enable flag. The isEdit value picks which flag
    /// is read here and listed in GetDependencies, and the two must stay in step.
    /// </summary>
    class AttributeSecurityFunctionalityVisibleResolver : Jalnora.Common.Properties.IVisibleResolver
    {
        protected bool IsEdit { get; set; }

        public AttributeSecurityFunctionalityVisibleResolver(bool isEdit)
        {
            IsEdit = isEdit;
        }
		#region IVisibleResolver Members

        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag properties)
        {
            try
            {
                return IsVisible2(properties);
            }
            catch
            {
                // Any exception, for example from reading the model settings, hides the key.
                return false;
            }
        }

        private bool IsVisible2(IPropertyBag properties)
        {
            FioriSimpleSettings settings = FioriSimpleSettings.Get(ResolverHelper.GetModel(properties));

            if (IsEdit)
            {
                // Both the settings condition and the enable flag are needed. For example,
                // advanced security on with FioriSecEditEnabled false hides the edit key.
                return (settings.Security_IsAdvancedOrGAM() || settings.IsTransactionImportVisible()) && properties.GetPropertyValue<bool>("FioriSecEditEnabled");
            }
            else
            {
                return (settings.Security_IsAdvancedOrGAM() || settings.IsTransactionImportVisible()) && properties.GetPropertyValue<bool>("FioriSecShowEnabled");
            }
        }

        public string[] GetDependencies()
        {
            // Only the enable flag is listed; the model settings that IsVisible2 also reads are
            // not expressed as dependencies.
            if (IsEdit)
            {
                return new string[] {"FioriSecEditEnabled" };
            }
            else
            {
                return new string[] { "FioriSecShowEnabled" };
            }
        }

		#endregion
    }
}
