/*
 * Resolver for the end event task description. It defaults to an empty string, and IsVisible
 * returns false for every bag, so the property is always reported hidden; it has no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EndEventPWFTaskDscResolver : EndEventResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "";
            return true;
        }

        #endregion IDefaultResolver Members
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
