/*
 * Builds the default padding value from the PropertiesObject behind a PropertyManager bag, cast to
 * ThemeStyle, which is null when the object is another type. Other kinds of bag yield false with a
 * null value.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class SDMultiplePaddingDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			PropertyManager pm = properties as PropertyManager;
			if (pm != null)
			{
				value = new SDMultiplePaddingType(pm.PropertiesObject as ThemeStyle);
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
