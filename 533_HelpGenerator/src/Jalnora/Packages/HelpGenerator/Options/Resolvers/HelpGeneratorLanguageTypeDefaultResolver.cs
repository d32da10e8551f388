/*
 * Supplies the default for the help language option: the knowledge base's default language wrapped
 * in a HelpGeneratorLanguageType. It reports false with a null value when no model is found or the
 * model has no default language, and it declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.HelpGenerator.Options.Types;

namespace Jalnora.Packages.HelpGenerator.Options.Resolvers
{
	public class HelpGeneratorLanguageTypeDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBModel model = PropertyContextHelper.GetModel(properties);
			if (model != null)
			{
				LanguageReference lng = KBHelper.GetDefaultKBLanguage(model);
				if (lng != null)
				{
					value = new HelpGeneratorLanguageType(lng);
				return true;
				}
			}
			value =  null;
			return false;
		}

		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
