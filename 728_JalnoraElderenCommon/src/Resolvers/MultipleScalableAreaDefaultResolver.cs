/*
 * Builds the default scalable-area value from the PropertiesObject behind a PropertyManager bag.
 * Any other kind of bag yields false with a null value.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class MultipleScalableAreaDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			PropertyManager pm = properties as PropertyManager;
			if (pm != null)
			{
				value = new MultipleScalableAreaType(pm.PropertiesObject);
				
				return true;
			}

			// Reached for any bag that is not a PropertyManager.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
