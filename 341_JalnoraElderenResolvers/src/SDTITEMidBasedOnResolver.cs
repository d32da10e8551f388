/*
 * Locks and validates a reference property. IsReadOnly returns true for subtypes, when the
 * context's AttEditReadonly is "-1", or for standard variables. IsValid rejects a value only under
 * the based-on-attribute domain. It has no visibility or applicability rule.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMidBasedOnResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IValidResolver
    {
        private static string[] m_dependencies = { GxPropertyId.DomainKey, GxPropertyId.DataItemIsSubtype, "IsStandardVariable" };

        /// <summary>
        /// Each condition alone locks it; the subtype flag is checked before the context value.
        /// </summary>
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, GxPropertyId.DataItemIsSubtype, true) == 0)
                return true;
            if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
                return true;
            if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
                return true;
            return false;
        }

        /// <summary>
        /// False only when both comparisons give zero: value against null, and DomainKey against
        /// BasedOnAttributeDomain. A non-null value, or any other domain key, is valid.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value) 	
        {
            if (Compare(propertyBag, value, null) == 0 && Compare(propertyBag, GxPropertyId.DomainKey, GxAttId.BasedOnAttributeDomain) == 0)
                return false;
            if (Compare(propertyBag, value, null) == 0 && Compare(propertyBag, GxPropertyId.DomainKey, GxAttId.BasedOnAttributeDomain)==0)
                return false;
            return true;
        }

        public string[] GetDependencies ()
        {
 return m_dependencies;
        }
    }
}
