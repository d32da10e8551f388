/*
 * Exposes per-user options as typed properties stored as strings in one settings group through
 * ConfigurationHelper. Each getter reads the stored string and parses it. If the value is missing
 * or does not parse, the getter writes a default back and returns it, so reading a property can
 * also write a setting. Each setter stores the value's string form. FioriPackage registers one of
 * these objects as a Tools Options category, and the localized attributes give each property its
 * display name and description.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Localization;

namespace EldeRen.Extensions.FioriPackages
{
    public class UserConfiguration
    {
        /// <summary>
        /// Public because FioriPackage uses it as the category id. The subclass also stores its own
        /// key under this same group.
        /// </summary>
        public const string SETTINGS_GROUP = "EldeRen_Fiori";
        /// <summary>
        /// Keys inside the group. Changing a key string means values already saved under the old
        /// key are no longer found, and the getter falls back to its default.
        /// </summary>
        private const string SETTINGS_INSTANCE_EDITOR = "InstanceEditor";
        private const string SETTINGS_SHOW_CUSTOM_PROPS = "ShowCustomProperties";
        private const string SETTINGS_SHOW_THEME_UPDATES_OPTIONS = "ShowThemeUpdatesOption";

        [LocalizedDisplayName(typeof(Messages), "SETT_InstanceEditor_Name")]
        [LocalizedDescription(typeof(Messages), "SETT_InstanceEditor_Description")]
        public InstanceEditorMode InstanceEditor
        {
            get
            {
                int settVal;
                string settString = null;
                // The enum is stored as its integer text. For example, SmartView is saved as "1"
                // and parses back to 1.
                if (ConfigurationHelper.TryGetUserSetting(SETTINGS_GROUP, SETTINGS_INSTANCE_EDITOR, out settString) && int.TryParse(settString, out settVal))
                    return (InstanceEditorMode)settVal;
                else
                {
                    //we are here probably because the setting is new (not saved until now), take 2nd as the default value (smart view);
                    ConfigurationHelper.SetUserSetting(SETTINGS_GROUP, SETTINGS_INSTANCE_EDITOR, ((int)(InstanceEditorMode.SmartView)).ToString());
                    // The default was written back just before this, so the next read finds a
                    // stored value and takes the parse branch.
                    return InstanceEditorMode.SmartView;
                }
            }
            set { ConfigurationHelper.SetUserSetting(SETTINGS_GROUP, SETTINGS_INSTANCE_EDITOR, ((int)value).ToString()); }
        }
        /// <summary>
        /// The stored integers depend on the declaration order: TreeView is 0, SmartView is 1 and
        /// Both is 2. Reordering or inserting members changes what already-saved values mean.
        /// </summary>
        public enum InstanceEditorMode
        {
            TreeView, SmartView, Both
        }

        [LocalizedDisplayName(typeof(Messages), "SETT_ShowCustomProperties_Name")]
        [LocalizedDescription(typeof(Messages), "SETT_ShowCustomProperties_Description")]
        public bool ShowCustomProperties
        {
            get
            {
                bool settVal;
                string settString = null;
                // bool.ToString writes "True" or "False", and bool.TryParse reads either form
                // regardless of case, so values written by the setter round-trip. Any other text
                // falls through to the false default.
                if (ConfigurationHelper.TryGetUserSetting(SETTINGS_GROUP, SETTINGS_SHOW_CUSTOM_PROPS, out settString) && bool.TryParse(settString, out settVal))
                    return settVal;
                else
                {
                    //we are here probably because the setting is new (not saved until now);
                    ConfigurationHelper.SetUserSetting(SETTINGS_GROUP, SETTINGS_SHOW_CUSTOM_PROPS, false.ToString());
                    return false;
                }
            }
            set { ConfigurationHelper.SetUserSetting(SETTINGS_GROUP, SETTINGS_SHOW_CUSTOM_PROPS, value.ToString()); }
        }       

        [LocalizedDisplayName(typeof(Messages), "SETT_ShowThemeUpdatesOption_Name")]
        [LocalizedDescription(typeof(Messages), "SETT_ShowThemeUpdatesOption_Description")]
        public bool ShowThemeUpdatesOption
        {
            get
            {
                bool settVal;
                string settString = null;
                if (ConfigurationHelper.TryGetUserSetting(SETTINGS_GROUP, SETTINGS_SHOW_THEME_UPDATES_OPTIONS, out settString) && bool.TryParse(settString, out settVal))
                    return settVal;
                else
                {
                    //we are here probably because the setting is new (not saved until now);
                    ConfigurationHelper.SetUserSetting(SETTINGS_GROUP, SETTINGS_SHOW_THEME_UPDATES_OPTIONS, false.ToString());
                    return false;
                }
            }
            set { ConfigurationHelper.SetUserSetting(SETTINGS_GROUP, SETTINGS_SHOW_THEME_UPDATES_OPTIONS, value.ToString()); }
        }
    }

    /// <summary>
    /// Offered instead of the base class only when FioriPackage finds its ini marker. It keeps all
    /// inherited properties and adds one more, saved in the same group.
    /// </summary>
    public class UserConfigurationWithReadOnly : UserConfiguration
    {
        /// <summary>
        /// This exact string is the stored key, so any change to it orphans saved values.
        /// </summary>
        private const string SETTINGS_USE_READ_ONLY = "UseReadOnlyLincense";

        [LocalizedDisplayName(typeof(Messages), "SETT_UseReadOnlyLicense_Name")]
        [LocalizedDescription(typeof(Messages), "SETT_UseReadOnlyLicense_Description")]
        public bool UseReadOnlyLicense
        {
            get
            {
                bool settVal;
                string settString = null;
                if (ConfigurationHelper.TryGetUserSetting(SETTINGS_GROUP, SETTINGS_USE_READ_ONLY, out settString) && bool.TryParse(settString, out settVal))
                    return settVal;
                else
                {
                    //we are here probably because the setting is new (not saved until now);
                    ConfigurationHelper.SetUserSetting(SETTINGS_GROUP, SETTINGS_USE_READ_ONLY, false.ToString());
                    return false;
                }
            }
            set { ConfigurationHelper.SetUserSetting(SETTINGS_GROUP, SETTINGS_USE_READ_ONLY, value.ToString()); }
        }
    }
}
