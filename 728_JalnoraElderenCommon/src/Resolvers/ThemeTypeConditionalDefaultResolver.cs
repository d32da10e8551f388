/*
 * Resolves defaults that depend on a theme's type. A fixed DefaultValue on the definition wins;
 * otherwise, for a ThemeStyle, the ThemeType of the owning KB object selects the
 * DefaultValue_For_idWeb or DefaultValue_For_idSD flag.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ThemeTypeConditionalDefaultResolver : IDefaultResolver2
	{
		/// <summary>
		/// The form without a definition has nothing to read, so it never supplies a value.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			return false;
		}

		public bool GetDefaultValue(IPropertyBag properties, PropDefinition definition, out object value)
		{
			value = definition.DefaultValue;
			if (value != null)
			{
				return true;
			}
			PropertyManager propertyManager = properties as PropertyManager;
			if (propertyManager != null && propertyManager.PropertiesObject is ThemeStyle themeStyle)
			{
				string propertyValue = themeStyle.Part.KBObject.GetPropertyValue<string>("ThemeType");
				string value2;
				switch (propertyValue)
				{
				case "idWeb":
					if (definition.HasFlag("DefaultValue_For_idWeb", out value2))
					{
						value = value2;
					}
					break;
				case "idSD":
					if (definition.HasFlag("DefaultValue_For_idSD", out value2))
					{
						value = value2;
					}
					break;
				}
				// Other theme types, or a missing flag, leave value null and return false.
				return value != null;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
