/*
 * Mirrors Decimals into AttAvgLen. Each set copies the new value and each reset resets AttAvgLen,
 * both through silent calls on the PropertyManager.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
    public class AttDecimalsAfterSetHandler : IAfterSetValueHandler
    {
        /// <summary>
        /// These flags are raised around the mirrored write, so a nested call into this same
        /// instance during that write returns without writing again.
        /// </summary>
        bool suspendSetValue = false;
        bool suspendResetValue = false;

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            if (!suspendSetValue)
            {
                suspendSetValue = true;
                ((PropertyManager)properties).SilentSetPropertyValue("AttAvgLen", e.Value);
                suspendSetValue = false;
            }
        }

        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            if (!suspendResetValue)
            {
                suspendResetValue = true;
                ((PropertyManager)properties).SilentResetProperty("AttAvgLen");
                suspendResetValue = false;
            }
        }
    }
}
