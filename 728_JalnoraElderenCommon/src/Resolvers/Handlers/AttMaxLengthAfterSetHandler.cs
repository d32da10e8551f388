/*
 * Copies each set value into Length and resets Length on each reset, silently, so Length stays in
 * step with the maximum length.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class AttMaxLengthAfterSetHandler : IAfterSetValueHandler
	{
		/// <summary>
		/// Skip flags that stop this instance from re-entering while its own write to Length runs.
		/// </summary>
		bool suspendSetValue = false;
		bool suspendResetValue = false;

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			if (!suspendSetValue)
			{
				suspendSetValue = true;
				((PropertyManager)properties).SilentSetPropertyValue("Length", e.Value);
				suspendSetValue = false;
			}
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			if (!suspendResetValue)
			{
				suspendResetValue = true;
				((PropertyManager)properties).SilentResetProperty("Length");
				suspendResetValue = false;
			}
		}
	}
}
