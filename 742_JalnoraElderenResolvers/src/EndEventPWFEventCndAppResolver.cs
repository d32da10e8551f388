/*
 * Visibility resolver for an end event's condition procedure property. It is shown only when
 * TypedCompare finds PWFEventCndType equal to "P" (result 0), the "Procedure" code, and depends on
 * PWFEventCndType.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EndEventPWFEventCndAppResolver : EndEventResourceResolverBase, IVisibleResolver
	{
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if(TypedCompare(propertyBag, "PWFEventCndType", "P") != 0)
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

        static string[] m_dependencies = new string[] { "PWFEventCndType" };

        #endregion Private
	}
}
