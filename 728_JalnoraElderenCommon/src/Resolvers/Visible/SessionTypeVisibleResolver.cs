/*
 * Hides the property unless a customsessiontype user setting exists. With that setting, it shows
 * for models, web panels and transactions, and for procedures only when CALL_PROTOCOL is HTTP. Any
 * other owner hides it.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public class SessionTypeVisibleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
            string value;
            // Only whether the setting exists matters; its value is never read.
            if (ConfigurationHelper.TryGetUserSetting("customsessiontype", out value))
            {
                // The cast requires the bag to be a PropertyManager; any other bag makes it throw.
                object owner = ((PropertyManager)properties).Owner;
                if (
                        owner is KBModel
                     || owner is Procedure
                     || owner is WebPanel
                     || owner is Transaction
                   )
                {
                    // the CALL_PROTOCOL propery is declared as always visible for Procedure objects, this property do not
                    // needs to be re declared in the owner properties
                    if (owner is Procedure)
                        return ((Procedure)owner).GetPropertyValue<string>("CALL_PROTOCOL") == "HTTP";
                    else
                        return true;
                }
            }
            return false;
        }
        #region IResolver Members
        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
