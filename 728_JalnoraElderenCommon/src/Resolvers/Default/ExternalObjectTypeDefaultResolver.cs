/*
 * Gives an external object item the ExoType of the external object whose structure contains it. A
 * bag that is not a PropertyManager, or an owner that is not an item, gets no default and a null
 * value.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.ExternalObject;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class ExternalObjectTypeDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			PropertyManager managerProperties = properties as PropertyManager;
			if (managerProperties != null)
			{
				ExternalObjectItem parent = managerProperties.Owner as ExternalObjectItem;
				if (parent != null)
				{
					value = parent.Structure.KBObject.GetPropertyValue("ExoType");
					return true;
				}
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
