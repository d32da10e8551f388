/*
 * Derives a boolean default from PWFTaskComTrn and keeps the property hidden on every call.
 * GetDependencies names PWFTaskComTrn so the default follows that property.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SubProcessPWFTaskRevResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        static string[] m_dependencies =
            {
                "PWFTaskComTrn",
            };

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Uses Compare, not TypedCompare. A non-zero result gives the default true with a true
            // return; otherwise the method sets false and returns false, so callers see the second
            // outcome as a different signal from a supplied false.
            if (Compare(propertyBag, "PWFTaskComTrn", string.Empty) != 0)
            {
                value = true;
                return true;
            }
            value = false;
            return false;
        }
        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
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
