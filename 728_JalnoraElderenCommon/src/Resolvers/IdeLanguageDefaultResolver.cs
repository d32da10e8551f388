/*
 * Uses the TranslateToLanguageId property as the IDE language default and always reports success.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IdeLanguageDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = properties.GetPropertyValue("TranslateToLanguageId");
			return true;
		}

		public string[] GetDependencies()
		{
			// Lists the source property as a dependency of this default.
			return new[] { "TranslateToLanguageId" };
		}
	}
}
