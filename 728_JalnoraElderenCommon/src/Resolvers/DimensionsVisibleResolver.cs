/*
 * Hides the property when the bag's EldeRenObject setting holds an SDPanel or WorkWithDevices
 * object, and shows it in every other case.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DimensionsVisibleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			KBObject elderenObject = properties.GetPropertyValue<KBObject>(Properties.SETTINGS.EldeRenObject);
			// A null EldeRenObject setting skips the type test and shows the property.
			if (elderenObject != null)
			{
				if (elderenObject.Type == ObjClass.SDPanel ||
					elderenObject.Type == ObjClass.WorkWithDevices)
				{
					return false;
				}
			}

			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
