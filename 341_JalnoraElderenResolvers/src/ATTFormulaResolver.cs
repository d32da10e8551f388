/*
 * The formula property applies only when OBJ_TYPE equals id_OTYPE_ATT. It is read-only when
 * IS_SUBTYPE is true. Both properties it reads are listed as dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class ATTFormulaResolver : ATTResourceResolverBase, IReadOnlyResolver, IApplyResolver
    {
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)
                return true;

            return false;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") == 0)
                return true;

            return false;
        }

        private static string[] m_dependencies = new string[] { "OBJ_TYPE", "IS_SUBTYPE" };
        public string[] GetDependencies() { return m_dependencies; }
    }
}
