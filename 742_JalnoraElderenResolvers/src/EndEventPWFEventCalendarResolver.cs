/*
 * Visibility resolver for an end event's calendar property. IsVisible returns true only when
 * TypedCompare of PWFEventSbmCalendar against true yields 0, and PWFEventSbmCalendar is listed as
 * its single dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EndEventPWFEventCalendarResolver : EndEventResourceResolverBase, IVisibleResolver
	{
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if(TypedCompare(propertyBag, "PWFEventSbmCalendar", true) != 0)
                return false;

            return true;
        }

        #endregion IVisibleResolver Members

        #region IResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion IResolver Members

        #region Private

        static string[] m_dependencies = new string[] { "PWFEventSbmCalendar" };

        #endregion Private
    }
}
