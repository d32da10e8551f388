/*
 * Defaults its property to the boolean false. EventPWFEventCalendarResolver compares this property
 * against true to decide whether its own property shows.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class EventPWFEventSbmCalendarResolver : EventResourceResolverBase, IDefaultResolver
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
