/*
 * Accepts an empty string or a string that parses as an int of zero or more. For example, "" and
 * "12" pass, while "-1", "1.5", null and non-string values fail.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class NumberOrEmptyResolvers : IResolver, IValidResolver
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
			return int.TryParse(str, out int n) && (n >= 0);
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
