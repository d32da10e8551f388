/*
 * Defaults its property to an empty string and keeps it hidden for every bag. GetDependencies
 * returns null.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class EventPWFTaskDscResolver : EventResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The value is an empty string, not null, and true is returned every time.
            value = "";
            return true;
        }

        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            // Returns false without reading the bag, so the property never shows.
            return false;
        }

        public string[] GetDependencies() {
        	return null;
        }
    }
}
