/*
 * Produces a fixed generated-language default by converting the string "11" through
 * GeneratedLanguageConverter, and always reports success.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class GeneratedLanguageDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			int defaultDotNetLanguage = 11;
			GeneratedLanguageConverter c = new GeneratedLanguageConverter();
			// The converter turns the numeric string into the language value stored as the
			// default.
			value = c.ConvertFrom(defaultDotNetLanguage.ToString());
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
