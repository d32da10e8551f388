/*
 * Reacts to a new custom type on an attribute. It resets OBJ_DATATYPE, copies the type's data type
 * into Type, and bulk-resets the signedness, control, range, initial-value and picture properties
 * so they match the new type. The four autonumber properties are also reset, but only when the
 * data type really changed.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class AttCustomTypeAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			properties.ResetProperty("OBJ_DATATYPE");

			PropertyManager pm = properties as PropertyManager;
			if (pm != null)
			{
				AttCustomType oldValue = e.OldValue as AttCustomType;
				AttCustomType newValue = e.Value as AttCustomType;

				if (newValue != null)
				{
					pm.SilentSetPropertyValue("Type", newValue.DataType);
				}

				List<string> properyList = new List<string>()
				{
					"Signed", "ControlItemValues", "ControlItemDescription", "ControlCheckValue", "ControlUnCheckValue", "ControlValues", "AttValueRange", "ATT_INITIAL_VALUE", "ATT_PICTURE"
				};

				// Because of the null-conditional compare, going from no type to a type, or the
				// reverse, also counts as a change.
				if (oldValue?.DataType != newValue?.DataType)
				{
					properyList.Add("AUTONUMBER");
					properyList.Add("AUTONUMBER_START");
					properyList.Add("AUTONUMBER_STEP");
					properyList.Add("AUTONUMBER_FORREPLICATION");
				}

				pm.BulkResetProperties(properyList.ToArray());
			}
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}
	}
}
