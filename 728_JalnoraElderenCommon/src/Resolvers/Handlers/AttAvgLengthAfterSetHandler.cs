/*
 * Mirrors the average length into Decimals. Each set copies the value and each reset resets
 * Decimals, both through silent calls.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class AttAvgLengthAfterSetHandler : IAfterSetValueHandler
	{
		/// <summary>
		/// Re-entry guards: a nested call on this instance is skipped while the mirrored write is
		/// running.
		/// </summary>
		bool suspendSetValue = false;
		bool suspendResetValue = false;

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			if (!suspendSetValue)
			{
				suspendSetValue = true;
				((PropertyManager)properties).SilentSetPropertyValue("Decimals", e.Value);
				suspendSetValue = false;
			}
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			if (!suspendResetValue)
			{
				suspendResetValue = true;
				((PropertyManager)properties).SilentResetProperty("Decimals");
				suspendResetValue = false;
			}
		}
	}
}
