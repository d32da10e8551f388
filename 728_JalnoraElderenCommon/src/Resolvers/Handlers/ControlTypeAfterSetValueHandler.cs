/*
 * Resetting the control type also resets ControlTypeCompatibility.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class ControlTypeAfterSetValueHandler : IAfterSetValueHandler
	{
		/// <summary>
		/// A set leaves ControlTypeCompatibility as it is.
		/// </summary>
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			properties.ResetProperty("ControlTypeCompatibility");
		}
	}
}
