/*
 * Adds a unit to time values entered as a bare number. A value that validates against the allowed
 * units but has no unit is rewritten with the unit from the property definition's
 * 'DefaultLengthUnit' flag, or else with the first allowed unit. Derived handlers change the
 * allowed units by overriding GetValidUnits.
 */
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class TimePropertyAfterSetValueHandler : IAfterSetValueHandler
	{
		#region IAfterSetValueHandler Members

		public void OnAfterSetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			PropertyManager manager = properties as PropertyManager;
			if (manager == null)
				return;
			var validUnits = GetValidUnits();
			decimal width;
			string unit;
			// Only valid values without a unit are rewritten. Values that already carry a unit,
			// and invalid text, are left as they are.
			if (LengthPropertyValidator.IsValid(e.Value as string, validUnits, out width, out unit) && string.IsNullOrEmpty(unit))
			{
				PropDefinition width2Def = manager.GetPropertyDefinition(e.Name);
				if (width2Def != null)
				{
					foreach (KeyValuePair<string, string> flag in width2Def.Flags)
					{
						if (flag.Key == "DefaultLengthUnit")
						{
							unit = flag.Value;
							// Writes the number with the invariant culture so the decimal
							// separator is '.' on every locale. For example, 1.5 with a flag unit
							// of 's' becomes '1.5s'.
							manager.SetPropertyValue(e.Name, width.ToString(CultureInfo.InvariantCulture) + unit);
							return;
						}
					}
				}
				// Reached when there is no definition or no such flag, in which case the first
				// valid unit is used.
				manager.SetPropertyValue(e.Name, width.ToString(CultureInfo.InvariantCulture) + validUnits[0]);
			}
		}
		#endregion

		#region IAfterResetValueHandler Members

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}

		#endregion

		#region Public Functions
		/// <remarks>
		/// This function can be overridden so that derived handlers work with different valid units.
		/// </remarks>
		protected virtual string[] GetValidUnits()
		{
			return LengthPropertyValidator.GetCssTimeValidUnits();
		}
		#endregion
	}
}
