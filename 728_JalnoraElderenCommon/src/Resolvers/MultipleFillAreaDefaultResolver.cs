/*
 * Builds the default multiple fill-area value from the object that owns the property bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class MultipleFillAreaDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			if (properties is PropertyManager propertyManager)
			{
				// The owning object is passed without a cast; any other bag type gives null and
				// false.
				value = new MultipleFillAreaType(propertyManager.PropertiesObject);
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
