/*
 * Keeps a property hidden on every call; visibility reads nothing from the bag, so no dependencies
 * are declared.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SubProcessPWFTaskCalResolver : SubProcessResourceResolverBase,IVisibleResolver
	{

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
	}
}
