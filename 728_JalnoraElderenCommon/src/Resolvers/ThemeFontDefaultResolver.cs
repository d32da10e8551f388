/*
 * Supplies a default font only when the property bag is a PropertyManager whose object is a
 * ThemeStyle, wrapping that style in a ThemeFontType; any other bag returns false with a null
 * value.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ThemeFontDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			PropertyManager propertyManager = properties as PropertyManager;
			if (propertyManager != null)
			{
				ThemeStyle themeStyle = propertyManager.PropertiesObject as ThemeStyle;
				if (themeStyle != null)
				{
					value = new ThemeFontType(themeStyle);
					return true;
				}
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
