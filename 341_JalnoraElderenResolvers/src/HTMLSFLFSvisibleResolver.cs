/*
 * Defaults visible to true. It applies in UserMode 0, or in UserMode 1 for controls whose
 * idIsSDControl is true.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLSFLFSvisibleResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "idIsSDControl" };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Example: UserMode 1 with idIsSDControl false fails both branches, so the property
            // does not apply.
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 ||
                (TypedCompare(propertyBag, "idIsSDControl", true) == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0))
            {
                return true;
            }
            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
