/*
 * Supplies an empty-text default and keeps the property hidden, since IsVisible ends in false on
 * every call. GetDependencies names PWFTaskDead, like the other resolvers that compare against
 * that property.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SubProcessPWFTaskDlnIdDataResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        static string[] m_dependencies =
            {
                "PWFTaskDead",
            };

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is a string, so any consumer of this property receives text and not null
            // when no value is set.
            value = "";
            return true;
        }
        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            TypedCompare(propertyBag, "PWFTaskDead", false);
            return false;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }



        #endregion
    }
}
