/*
 * Shows its property only while PWFEventSbmCalendar, compared against true, gives 0 from
 * TypedCompare. It lists that property as its single dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common;

using Resources = Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class EventPWFEventCalendarResolver : EventResourceResolverBase, IVisibleResolver
    {
        /// <summary>
        /// Names the one property that IsVisible reads.
        /// </summary>
        private static string[] m_dependencies = new string[]
        {
			"PWFEventSbmCalendar",
		};

        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            // Any nonzero result from TypedCompare hides the property, so visibility depends on
            // that one comparison alone.
            if (TypedCompare(propertyBag, "PWFEventSbmCalendar", true) != 0)
                return false;

            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
