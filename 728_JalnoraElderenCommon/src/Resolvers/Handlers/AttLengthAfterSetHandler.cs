/*
 * Keeps AttMaxLen in step with this length property. It copies each set value and resets AttMaxLen
 * on each reset, using silent writes.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
    public class AttLengthAfterSetHandler : IAfterSetValueHandler
    {
        /// <summary>
        /// Per-instance re-entry flags, each cleared again once the mirrored write returns.
        /// </summary>
        bool suspendSetValue = false;
        bool suspendResetValue = false;

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            if (!suspendSetValue)
            {
                suspendSetValue = true;
                ((PropertyManager)properties).SilentSetPropertyValue("AttMaxLen", e.Value);
                suspendSetValue = false;
            }
        }

        /// <summary>
        /// A reset uses its own flag, so a set that is in progress does not block a reset.
        /// </summary>
        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            if (!suspendResetValue)
            {
                suspendResetValue = true;
                ((PropertyManager)properties).SilentResetProperty("AttMaxLen");
                suspendResetValue = false;
            }
        }
    }
}
