/*
 * Defines a hidden property with a fixed default and a lock rule. IsReadOnly checks the
 * AttEditReadonly context value first, then the subtype, domain and standard-variable flags,
 * returning true on the first that matches.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMTypeResolver : SDTITEMResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
    {
        private static string[] m_dependencies = { GxPropertyId.DomainKey, GxPropertyId.DataItemVarBasedOn, GxPropertyId.DataItemIsSubtype, GxPropertyId.DataItemHasDomain
            , "IsStandardVariable" };
        /// <summary>
        /// The default is the literal string "NUMERIC", not a GxTypes constant as in the data-type
        /// resolver, and it ignores the bag.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "NUMERIC";

            return true;
        }
        /// <summary>
        /// Locked when the context's AttEditReadonly equals "-1" or when the item is a subtype, has
        /// a domain, or is a standard variable; otherwise editable.
        /// </summary>
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
                return true;
            if (TypedCompare(propertyBag, GxPropertyId.DataItemIsSubtype, true) == 0)
                return true;
            if (TypedCompare(propertyBag, GxPropertyId.DataItemHasDomain, true) == 0)
                return true;
            if (TypedCompare(propertyBag, GxPropertyId.DataItemIsStandardVariable, true) == 0)
                return true;
            return false;
        }

        /// <summary>
        /// Hidden regardless of the bag's contents.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        public string[] GetDependencies ()
        {
 return m_dependencies;
        }
    }
}
