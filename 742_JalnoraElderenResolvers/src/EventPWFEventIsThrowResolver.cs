/*
 * Defaults its property to the boolean false for any bag and returns null from GetDependencies.
 * Resource lookup comes from EventResourceResolverBase.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class EventPWFEventIsThrowResolver : EventResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }

        public string[] GetDependencies() {
        	return null;
        }
    }
}
