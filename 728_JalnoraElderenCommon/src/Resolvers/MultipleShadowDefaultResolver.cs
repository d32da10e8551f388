/*
 * Builds the default shadow value from the PropertiesObject behind a PropertyManager bag. Other
 * kinds of bag yield false with a null value.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class MultipleShadowDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			PropertyManager pm = properties as PropertyManager;
			if (pm != null)
			{
				// When PropertiesObject is not a ThemeStyle, the as-cast passes null to the
				// constructor.
				value = new MultipleShadowType(pm.PropertiesObject as ThemeStyle);
				return true;
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
