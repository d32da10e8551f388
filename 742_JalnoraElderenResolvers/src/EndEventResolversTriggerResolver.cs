/*
 * Resolver for the end event resolvers trigger; IsVisible returns false for every bag, so it is
 * hidden, with no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EndEventResolversTriggerResolver : EndEventResourceResolverBase, IVisibleResolver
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
