/*
 * Supplies the empty-item text default by passing the key "EmptyItemText" to
 * ResolverHelper.GetAttControlParentValue and returning its result and value unchanged.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class EmptyItemTextDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            return ResolverHelper.GetAttControlParentValue(properties, "EmptyItemText", out value);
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
