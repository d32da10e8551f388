/*
 * Supplies the sort-description default by passing the key "ControlSortDescription" to
 * ResolverHelper.GetAttControlParentValue and returning its result and value unchanged.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class SortDescriptionDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            return ResolverHelper.GetAttControlParentValue(properties, "ControlSortDescription", out value);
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
