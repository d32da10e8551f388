/*
 * Supplies the suggestion item limit by passing the key "MaxItems" to
 * ResolverHelper.GetAttControlParentValue and returning its result and value unchanged.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class SuggestMaxItemsDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            return ResolverHelper.GetAttControlParentValue(properties, "MaxItems", out value);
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
