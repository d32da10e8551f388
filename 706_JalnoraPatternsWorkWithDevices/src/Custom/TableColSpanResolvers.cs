/*
 * Accepts a column span only when the value's text parses as a positive integer: "2" passes, while
 * "0", "-1", "abc" and null fail.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class TableColSpanResolvers : BaseControlResolver, IValidResolver, IResolver
	{
		public TableColSpanResolvers() :
			base("colSpan")
		{
		}

		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (value == null)
				return false;

			int number;

			return (int.TryParse(value.ToString(), out number)) && (number > 0);
		}
		#endregion
	}
}
