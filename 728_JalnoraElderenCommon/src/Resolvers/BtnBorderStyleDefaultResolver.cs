/*
 * Looks up ButtonBorderStyle for a button's Class in the theme of the object that owns it,
 * defaulting to standard. The theme's top-level styles are scanned for the one named after the
 * button's BaseClass. That style is used if it is also the Class; otherwise its descendants from
 * GetAllStyles are searched by name. Only the first style matching BaseClass is examined, and
 * every path returns true.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class BtnBorderStyleDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// standard stays the result when properties is not a PropertyManager or no matching
			// style is found.
			value = "standard";

			if(!(properties is PropertyManager))
				return true;

			PropertiesObject pObj = (properties as PropertyManager).PropertiesObject;

			if (pObj != null)
			{
				KBObject theObject = KBObjectHelper.GetFromObject(properties);
				var theme = theObject.GetPropertyValue<KBObjectReference>("Theme");
				if (theme != null)
				{
					Theme theTheme = theme.GetKBObject(theObject.Model) as Theme;
					if (theTheme != null)
					{
						string className = pObj.GetPropertyValueString("Class");
						string baseClass = pObj.GetPropertyValueString("BaseClass");
						foreach (ThemeStyle gxClassStyle in theTheme.ThemeStyles.Styles)
						{
							if (gxClassStyle.Name.Equals(baseClass))
							{
								if (gxClassStyle.Name == className)
								{
									value = gxClassStyle.GetPropertyValue("ButtonBorderStyle");
									return true;
								}
								foreach (ThemeStyle gxSubClassStyle in gxClassStyle.GetAllStyles())
								{
									if (gxSubClassStyle.Name == className)
									{
										value = gxSubClassStyle.GetPropertyValue("ButtonBorderStyle");
										return true;
									}
								}
								break;
							}
						}
					}
				}
			}
			return true;
		}

		private readonly string[] m_dependencies = new string[] { "Class" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
