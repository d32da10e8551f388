/*
 * Shows the calendar property only while PWFEventSbmCalendar compares equal to true, and declares
 * that flag as its single dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class IntermediateEventPWFEventCalendarResolver : IntermediateEventResourceResolverBase, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
			if (TypedCompare(propertyBag, "PWFEventSbmCalendar", true) != 0)
			    return false;

			return true;
		}

        /// <summary>
        /// Static and returned as-is by GetDependencies, so every caller shares this one array.
        /// </summary>
        static string[] m_dependencies = new string[] { "PWFEventSbmCalendar" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
