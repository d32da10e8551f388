/*
 * Resolver for the end event task name: an empty string default, always reported as found, and no
 * dependencies, returned as null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EndEventPWFTaskNameResolver : EndEventResourceResolverBase, IDefaultResolver
	{
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "";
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
