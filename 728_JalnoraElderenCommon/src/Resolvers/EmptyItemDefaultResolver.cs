/*
 * Supplies the empty-item default by passing the key "AddEmptyItem" to
 * ResolverHelper.GetAttControlParentValue and returning its result and value unchanged.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class EmptyItemDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            return ResolverHelper.GetAttControlParentValue(properties, "AddEmptyItem", out value);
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
