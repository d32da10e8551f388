/*
 * Supplies the filter-operator default by passing the key "FilterOperator" to
 * ResolverHelper.GetAttControlParentValue and returning its result and value unchanged.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class FilterOperatorDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            return ResolverHelper.GetAttControlParentValue(properties, "FilterOperator", out value);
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
