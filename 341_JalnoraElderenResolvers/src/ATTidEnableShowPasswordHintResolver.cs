/*
 * Handles a show-password-hint setting that defaults to false and applies only when IsPassword is
 * true. It has no visibility rule of its own.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class ATTidEnableShowPasswordHintResolver : ATTResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        private static string[] m_dependencies = new string[] { "IsPassword"};

        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }
        #endregion

        #region IApplyResolver Members
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Only a true IsPassword applies; false or any other value returns false. IsPassword
            // is also the only dependency.
            if (TypedCompare(propertyBag, "IsPassword", true) == 0)
                return true;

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
