/*
 * Makes the name read-only when AttEditNameProtected is true, when the context value
 * AttEditReadonly compares equal to "-1", or when IsStandardVariable is true. The first true check
 * wins.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class ATTNameResolver : ATTResourceResolverBase, IReadOnlyResolver, IValidResolver
    {
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "AttEditNameProtected", true) == 0)
                return true;

            if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
                return true;

            if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
                return true;

            return false;
        }

        /// <summary>
        /// Rejects a value that compares equal to null or to the empty string. Any other value
        /// passes.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (Compare(propertyBag, value, null) == 0)
                return false;

            if (TypedCompare(propertyBag, value, "") == 0)
                return false;

            return true;
        }

        private static string[] m_dependencies = new string[] { "AttEditNameProtected", "IsStandardVariable" };
        public string[] GetDependencies() { return m_dependencies; }
    }
}
