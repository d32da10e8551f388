/*
 * Makes the description read-only when the context value AttEditReadonly compares equal to "-1",
 * or when IsStandardVariable is true. Otherwise it stays editable.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class ATTDescriptionResolver : ATTResourceResolverBase, IReadOnlyResolver
    {
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
                return true;

            if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
                return true;

            return false;
        }

        /// <summary>
        /// Lists Name and IsStandardVariable. AttEditReadonly is read from the context, not the
        /// bag, and is not among them.
        /// </summary>
        private static string[] m_dependencies = new string[] { "Name", "IsStandardVariable" };
        public string[] GetDependencies() { return m_dependencies; }
    }
}
