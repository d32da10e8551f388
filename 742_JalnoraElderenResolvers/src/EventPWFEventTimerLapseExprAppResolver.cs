/*
 * Shows its property only while TypedCompare of PWFEventTimerLapseExprType against "P" gives 0. It
 * names that type property as its single dependency.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class EventPWFEventTimerLapseExprAppResolver : EventResourceResolverBase, IVisibleResolver
    {
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            // EventPWFEventTimerLapseExprRuleTxtResolver runs the same test against "R".
            if (TypedCompare(propertyBag, "PWFEventTimerLapseExprType", "P") != 0)
                return false;

            return true;
        }

        private static string[] m_dependencies = new string[]
        {
            "PWFEventTimerLapseExprType"
        };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
