/*
 * Loads a per-user default DBMS for the idReorgGeneratedLanguage language from the user setting
 * "DefaultDatasource:" plus the language identifier; for example, identifier X reads
 * "DefaultDatasource:X". It returns true only when that setting exists and converts to a
 * DbmsCustomType. That language property is its single dependency.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DataSourceDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			GeneratedLanguage language = properties.GetPropertyValue<GeneratedLanguage>("idReorgGeneratedLanguage");
			if (language != null)
			{
				string savedSetting;
				DbmsCustomTypeConverter converter = new DbmsCustomTypeConverter();
				if (ConfigurationHelper.TryGetUserSetting($"DefaultDatasource:{language.Identifier}", out savedSetting) &&
					converter.CanConvertFrom(savedSetting.GetType()))
				{
					value = converter.ConvertFrom(savedSetting) as DbmsCustomType;
				}
			}
			return value != null;
		}

		public string[] GetDependencies()
		{
			return new string[] { "idReorgGeneratedLanguage" };
		}
	}
}
