/*
 * Keeps its property hidden for every bag. EventPWFTimerDateTextResolver names PWFTimerDate as its
 * dependency.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class EventPWFTimerDateResolver : EventResourceResolverBase, IVisibleResolver
    {
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            return false;
        }

        public string[] GetDependencies() {
        	return null;
        }
    }
}
