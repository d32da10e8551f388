/*
 * Defaults the design system to the bag's own Theme property value when that property exists.
 * Otherwise it defers to ThemeDefaultResolver and returns its result.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DesignSystemDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			Property prop = PropertiesObject.GetFrom(properties).GetProperty("Theme");
			if (prop != null)
			{
				value = prop.Value;
			}
			else
			{
				ThemeDefaultResolver themeDef = new ThemeDefaultResolver();
				return themeDef.GetDefaultValue(properties, out value);
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
