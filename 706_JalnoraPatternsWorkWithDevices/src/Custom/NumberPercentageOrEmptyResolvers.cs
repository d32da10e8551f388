/*
 * Accepts an empty string or a non-negative int that may carry one trailing percent sign.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class NumberPercentageOrEmptyResolvers : IResolver, IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			string str = value as string;
			if (str == null) {
				return false;
			}
			if (str == string.Empty) {
				return true;
			}
			// Only one trailing "%" is removed, so "50%" is checked as 50, "%" becomes empty and
			// fails int.TryParse, and "5%%" fails.
			if (str.EndsWith("%")) {
				str = str.Substring(0, str.Length - 1);
			}
			return int.TryParse(str, out int n) && (n >= 0);
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
