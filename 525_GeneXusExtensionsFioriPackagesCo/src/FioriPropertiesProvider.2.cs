/*
 * Holds a visibility resolver keyed on a panel's is-template flag, and the constant property,
 * settings and preference names that this resolver and other code share.
 */
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using GeneXus.Extensions.FioriPackagesCommon.PropertiesResolvers;

namespace GeneXus.Extensions.FioriPackagesCommon
{
    /// <summary>
    /// One resolver class serves both directions. The direction is fixed at construction and is
    /// compared with the flag read from the bag on every call.
    /// </summary>
    internal class IsTemplateResolver : IVisibleResolver
    {
        internal bool IsTemplate { get; set; }
        /// <summary>
        /// With no argument, the property is shown only for template panels.
        /// </summary>
        internal IsTemplateResolver() : this(true)
        {
        }
        internal IsTemplateResolver(bool isTemplate)
        {
            IsTemplate = isTemplate;
        }
        public bool IsVisible(IPropertyBag properties)
        {
            bool isTemplate = properties.GetPropertyValue<bool>(PanelProperties.SDP_PROP_IS_TEMPLATE);
            // With IsTemplate false the result is inverted. For example, a panel whose flag is
            // true then gets false, so the property is shown only on non-template panels.
            if (IsTemplate)
            {
                return isTemplate;
            }
            else
            {
                return !isTemplate;
            }
        }

        /// <summary>
        /// Names the one bag property that IsVisible reads; nothing else affects the result.
        /// </summary>
        public string[] GetDependencies()
        {
            return new string[] { PanelProperties.SDP_PROP_IS_TEMPLATE };
        }
    }

    public class PanelProperties
    {
        /// <summary>
        /// The backslash separates levels of the group path, the same form the Fiori definitions
        /// use for their categories.
        /// </summary>
        public const string SDP_PROP_GROUP = "General\\SDPlus";
        internal const string SDP_PROP_SELECTED_TEMPLATE = "SDPlus_SelectedTemplate";
        public const string SDP_PROP_IS_TEMPLATE = "SDPlus_IsTemplate";
        public const string SDP_PROP_TEMPLATE_THEME = "SDPlus_TemplateTheme";
        public const string SDP_PROP_TEMPLATE_PREVIEW = "SDPlus_TemplateImage";
        public const string SDP_PROP_TEMPLATE_CATEGORY = "SDPlus_TemplateCategory";
        public const string SETTINGS_GROUP = "GeneXus_SDP";
        public const string SETTINGS_EnablePanelTemplate = "PanelTemplate_Enabled";
        public const string SETTINGS_Size_H_Sufix = "_Size.H";
        public const string SETTINGS_Size_W_Sufix = "_Size.W";
        public const string PREFS_GENERAL = "General";
    }
}
