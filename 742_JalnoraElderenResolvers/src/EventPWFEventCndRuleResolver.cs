/*
 * Keeps its property hidden for every bag, since IsVisible returns false without reading it.
 * GetDependencies returns null.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class EventPWFEventCndRuleResolver : EventResourceResolverBase, IVisibleResolver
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
