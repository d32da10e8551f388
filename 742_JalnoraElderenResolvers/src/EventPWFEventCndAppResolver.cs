/*
 * Shows its property only while TypedCompare of PWFEventCndType against "P" gives 0. "P" is one of
 * the two codes offered by EventPWFEventCndTypeResolver, and PWFEventCndType is listed as the only
 * dependency.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class EventPWFEventCndAppResolver : EventResourceResolverBase, IVisibleResolver
    {
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            // EventPWFEventCndRuleTxtResolver runs this same test against "R" instead of "P".
            if (TypedCompare(propertyBag, "PWFEventCndType", "P") != 0)
                return false;

            return true;
        }

        private static string[] m_dependencies = new string[]
        {
            "PWFEventCndType"
        };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
