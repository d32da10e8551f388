/*
 * Resolves a menu option's description default through a chain of lookups; if any link is missing,
 * the result is null and false.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Resolvers
{
    /// <summary>
    /// Uses the description of the object referenced by idGenexusObject, looked up in the owning
    /// menu's model.
    /// </summary>
    public class MenuOptionDescriptionDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = null;
            KBObjectReference decisionReference = properties.GetPropertyValue<KBObjectReference>("idGenexusObject");
            if (decisionReference != null)
            {
                // Only a PropertyManager carries the owning menu option, which is needed to reach
                // a model.
                PropertyManager newPropertyManager = properties as PropertyManager;
                if (newPropertyManager != null)
                {
                    MenuOption menuOption = newPropertyManager.Owner as MenuOption;
                    if (menuOption != null)
                    {
                        // The reference is resolved in the model of the menu that contains the
                        // option.
                        KBObject obj = decisionReference.GetKBObject(menuOption.Menu.Model);
                        if (obj != null)
                        {
                            // The description is used as is, even when empty.
                            value = obj.Description;
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
