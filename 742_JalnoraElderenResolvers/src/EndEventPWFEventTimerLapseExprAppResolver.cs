/*
 * Visibility resolver for the timer lapse expression procedure. It is shown only when TypedCompare
 * finds PWFEventTimerLapseExprType equal to "P", which that property's default of "R" does not
 * match.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EndEventPWFEventTimerLapseExprAppResolver : EndEventResourceResolverBase, IVisibleResolver
	{
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if(TypedCompare(propertyBag, "PWFEventTimerLapseExprType", "P") != 0)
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

        static string[] m_dependencies = new string[] { "PWFEventTimerLapseExprType" };

        #endregion Private
	}
}
