/*
 * Accepts only a non-empty string that parses as a float of zero or more, so "2.5" passes while
 * "-1", "" and non-string values fail.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class NumberFloatResolvers : IResolver, IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			string str = value as string;
			if (string.IsNullOrEmpty(str)) {
				return false;
			}
			return float.TryParse(str, out float n) && (n >= 0);
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
