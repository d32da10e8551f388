/*
 * After a property value changes on a KB object, copies the old value into
 * "IntegratedSecurityPermissionPrefix" when that property is defined, applicable and still at its
 * default. The copy is skipped if the KB's current import sets "AVOID_SETTING_PERMISSION_PREFIX".
 * Reset does nothing.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class ObjectNameAfterSetHandler : IAfterSetValueHandler
    {
        #region IAfterSetValueHandler Members

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            KBObject obj = null;
            PropertyManager manager = properties as PropertyManager;
            if (manager != null && manager.Owner is Jalnora.Architecture.Common.Objects.KBObject)
            {
                obj = (Jalnora.Architecture.Common.Objects.KBObject)manager.Owner;
            }

            // The owner must be a KBObject; the IsPropertyDefault check leaves alone a prefix that
            // was already set explicitly.
            if (obj != null && manager.ContainsDefinition("IntegratedSecurityPermissionPrefix")
            && manager.GetPropertyDescriptor("IntegratedSecurityPermissionPrefix").IsApplicable && obj.IsPropertyDefault("IntegratedSecurityPermissionPrefix"))
            {
                // When no import is running, the options are null, and that counts as permission
                // to set the prefix.
                ImportOptions options = BLServices.KnowledgeManager.GetCurrentImport(obj.KB)?.Options;
                if (options == null || !options.GetPropertyValue<bool>("AVOID_SETTING_PERMISSION_PREFIX"))
                {
                    obj.SetPropertyValue("IntegratedSecurityPermissionPrefix", e.OldValue);
                }
            }
        }

        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
        }

        #endregion
    }
}
