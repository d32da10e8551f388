/*
 * Defaults its property to the boolean true, while most defaults in these resolvers are strings.
 * GetDependencies returns null.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class EventPWFEventInterruptsResolver : EventResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The value is boxed as a bool, and the bag is never read.
            value = true;
            return true;
        }

        public string[] GetDependencies() {
        	return null;
        }
    }
}
