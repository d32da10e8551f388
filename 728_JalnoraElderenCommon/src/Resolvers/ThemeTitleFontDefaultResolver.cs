/*
 * Supplies a default title font only when the property bag is a PropertyManager whose object is a
 * ThemeStyle, wrapping that style in a ThemeTitleFontType; any other bag returns false with null.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ThemeTitleFontDefaultResolver : IDefaultResolver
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
					value = new ThemeTitleFontType(themeStyle);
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
