/*
 * Resolver for the timer lapse rule property; IsVisible returns false for every bag, so it is
 * hidden whatever the other values, with no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EndEventPWFEventTimerLapseExprRuleResolver : EndEventResourceResolverBase, IVisibleResolver
	{
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #endregion IVisibleResolver Members

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion IResolver Members
    }
}
