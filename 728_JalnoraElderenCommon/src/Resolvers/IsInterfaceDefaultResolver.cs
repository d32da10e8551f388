/*
 * Exposes the owning KBObject's IsInterface flag as the default; when the properties belong to
 * something other than a KBObject, there is no default and value is null.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class IsInterfaceDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
			PropertiesObject propObject = PropertiesObject.GetFrom(properties);
			KBObject ownerObject = propObject as KBObject;
			if (ownerObject != null)
			{
				value = ownerObject.IsInterface;
				return true;
			}
			else
			{
				value = null;
				return false;
			}
		}

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
