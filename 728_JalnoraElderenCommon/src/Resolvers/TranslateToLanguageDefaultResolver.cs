/*
 * Defaults the translation target to the TranslateToLanguageId setting in the KB properties of the
 * model found by PropertyContextHelper, reporting success even when that setting is null.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class TranslateToLanguageDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			var model = PropertyContextHelper.GetModel(properties);
			value = model.KB.Properties.GetPropertyValue<LanguageReference>("TranslateToLanguageId");
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
