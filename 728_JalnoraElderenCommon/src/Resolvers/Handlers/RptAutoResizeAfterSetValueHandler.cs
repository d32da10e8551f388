/*
 * Reacts to changes of an auto-resize flag. Turning it on, or resetting it, resets the width and
 * height properties to their defaults. Turning it off writes each size's current value back as an
 * explicit value, so the sizes stay where they are instead of following the default.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class RptAutoResizeAfterSetValueHandler : IAfterSetValueHandler
	{
		private void SetFixedValue(IPropertyBag properties, string propName)
		{
			// Reads the value in effect, which may be the default, and then stores that same value
			// explicitly.
			object usedValue = properties.GetPropertyValue(propName);
			properties.SetPropertyValue(propName, usedValue);
		}

		private void OnAutoresizeValueChanged(IPropertyBag properties, bool newValue)
		{
			if (newValue)
			{
				properties.ResetProperty("RPT_WIDTH");
				properties.ResetProperty("RPT_HEIGHT");
			}
			else
			{
				SetFixedValue(properties, "RPT_WIDTH");
				SetFixedValue(properties, "RPT_HEIGHT");
			}
		}

		public void OnAfterSetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			// The new value is cast without a check, so this handler must only be attached to a
			// boolean property.
			bool v = (bool)e.Value;
			OnAutoresizeValueChanged(properties, v);
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			OnAutoresizeValueChanged(properties, true);
		}
	}
}
