/*
 * Resolver for the submit-calendar flag, defaulting to false; because
 * EndEventPWFEventCalendarResolver needs this to compare equal to true, the calendar property
 * starts out hidden.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EndEventPWFEventSbmCalendarResolver : EndEventResourceResolverBase, IDefaultResolver
	{
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }

        #endregion IDefaultResolver Members

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion IResolver Members
    }
}
