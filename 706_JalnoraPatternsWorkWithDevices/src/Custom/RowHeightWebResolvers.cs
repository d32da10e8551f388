/*
 * Validates and normalizes one row's web height text, and keeps the parent element's rowHeights
 * property in step with it. Blank text or a CSS length without a percent unit is valid. After a
 * set, a unit-less number is rewritten with px. After a set or a reset, the parent's rowHeights is
 * reset silently, so it drops any stored value.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class RowHeightWebResolvers : IResolver, IValidResolver, IAfterSetValueHandler
	{
		#region IValidResolver Members

		public virtual bool IsValid(IPropertyBag propertyBag, object value)
		{
			string number = value as string;
			if (number == null || number.Trim().Length == 0)
				return true;

			decimal valueNumber;
			string measurement;
			// Both the parse and the unit check must pass, so a value such as "50%" fails even
			// though it parses, while a length with a unit such as px passes.
			return LengthPropertyValidator.IsCssValid(number, out valueNumber, out measurement) && (measurement != "%");
		}
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return new string[0];
		}
		#endregion

		#region IAfterSetValueHandler Members

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			PropertyManager manager = properties as PropertyManager;
			if (manager == null)
				return;

			decimal number;
			string measurement;
			// A bare number such as 12, parsed with an empty unit, is stored back as "12px"
			// through SilentSetPropertyValue; values that already carry a unit, or fail to parse,
			// are left as they were set.
			if (LengthPropertyValidator.IsCssValid(e.Value as string, out number, out measurement) && string.IsNullOrEmpty(measurement))
				manager.SilentSetPropertyValue(e.Name, number.ToString() + "px");

			(manager.Owner as PatternInstanceElementAttributes).Element.Parent.Attributes.SilentResetProperty("rowHeights");
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			PropertyManager manager = properties as PropertyManager;
			if (manager == null)
				return;

			(manager.Owner as PatternInstanceElementAttributes).Element.Parent.Attributes.SilentResetProperty("rowHeights");
		}

		#endregion
	}
}
