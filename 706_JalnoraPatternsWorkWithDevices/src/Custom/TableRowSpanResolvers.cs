/*
 * Validates a row span as a positive integer and, after the span is set or reset, has
 * PatternTableHelper fix the row count of the element two levels above the one that owns the
 * property.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Editor;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class TableRowSpanResolvers : BaseControlResolver, IValidResolver, IResolver
	{
		public TableRowSpanResolvers() :
			base("rowSpan")
		{
		}

		#region IAfterSetValueHandler Members
		private void FixRowCount(IPropertyBag properties)
		{
			PropertyManager manager = properties as PropertyManager;
			if (manager != null)
			{
				PatternInstanceElement rowSpanElement = (manager.Owner as PatternInstanceElementAttributes).Element;


				// Both ancestors must exist; a bag that is not a PropertyManager, or an element
				// without a grandparent, skips the fix.
				if (rowSpanElement.Parent != null && rowSpanElement.Parent.Parent != null)
				{
					PatternTableHelper.FixRowCount(rowSpanElement.Parent.Parent);
				}
			}
		}

		public override void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			// The base handler runs before the row count is fixed, on both set and reset.
			base.OnAfterSetValueHandler(properties, e);
			this.FixRowCount(properties);
		}

		public override void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			base.OnAfterResetValueHandler(properties, e);
			this.FixRowCount(properties);
		}
		#endregion

		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (value == null)
				return false;

			int number;

			// "3" passes, while "0", "-2", "x" and null fail.
			return (int.TryParse(value.ToString(), out number)) && (number > 0);
		}
		#endregion
	}
}
