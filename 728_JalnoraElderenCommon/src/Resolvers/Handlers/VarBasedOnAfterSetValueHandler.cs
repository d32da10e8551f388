/*
 * When the variable's base reference changes, always resets its domain key. If a new base is set,
 * the type properties are bulk-reset. The autonumber, control and value-range properties are reset
 * only when their current value fails the descriptor's validity check, so values that are still
 * valid under the new base are kept.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class VarBasedOnAfterSetValueHandler : IAfterSetValueHandler
	{
		#region IAfterSetValueHandler Members

		public void OnAfterSetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			PropertyManager manager = properties as PropertyManager;

			if (manager != null)
			{
				manager.ResetProperty("DomainKey");

				if (e.Value != null)
				{
					manager.BulkResetProperties("IDEnumDefinedValues", "IsEnumerated", "ATTCUSTOMTYPE", "Decimals", "Length",
						"AttMaxLen", "AttAvgLen", "Signed");
					ResetIfNeeded(manager, "AUTONUMBER");
					ResetIfNeeded(manager, "AUTONUMBER_START");
					ResetIfNeeded(manager, "AUTONUMBER_STEP");
					ResetIfNeeded(manager, "AUTONUMBER_FORREPLICATION");
					ResetIfNeeded(manager, "ControlType");
					ResetIfNeeded(manager, "ControlValues");
					ResetIfNeeded(manager, "AttValueRange");
					ResetIfNeeded(manager, "ControlUnCheckValue");
					ResetIfNeeded(manager, "ControlCheckValue");
					ResetIfNeeded(manager, "ControlTitle");
				}
			}
		}
		#endregion

		public void OnAfterResetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
		}

		/// <summary>
		/// Asks the property descriptor whether the current value is valid and resets the property
		/// only if it is not.
		/// </summary>
		private static void ResetIfNeeded(PropertyManager manager, string p)
		{
			if (!manager.PropertiesObject.GetPropertyDescriptor(p).IsValidValue(manager.GetPropertyValue(p)))
				manager.ResetProperty(p);
		}
	}
}
