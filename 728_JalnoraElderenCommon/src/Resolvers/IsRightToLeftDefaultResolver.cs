/*
 * Derives right-to-left from the culture named by ISOLangCode, e.g. "ar" gives true and "en"
 * false. It declares ISOLangCode as its dependency.
 */
using Jalnora.Common.Properties;
using System.Globalization;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IsRightToLeftDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
            var language= properties.GetPropertyValue<string>("ISOLangCode");
            value = new CultureInfo(language).TextInfo.IsRightToLeft;
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[] { "ISOLangCode" };
		}
	}
}
