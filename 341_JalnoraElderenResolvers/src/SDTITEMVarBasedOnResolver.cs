/*
 * Rules for a hidden reference property on variables and structure-specific items. IsApplicable
 * limits it by OBJ_TYPE. IsReadOnly locks it for an AttEditReadonly context of "-1" or for
 * standard variables. IsValid rejects a value only under the based-on-attribute domain.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMVarBasedOnResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IValidResolver, IApplyResolver
    {
        /// <summary>
        /// Mixes the GxPropertyId constant with the plain string ids that IsReadOnly and
        /// IsApplicable read.
        /// </summary>
        private static string[] m_dependencies = { GxPropertyId.DomainKey, "idBasedOn", "IsStandardVariable", "OBJ_TYPE" };

        /// <summary>
        /// Reads the flag under the plain id "IsStandardVariable", the same string listed in
        /// m_dependencies.
        /// </summary>
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
                return true;
            if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
                return true;
            return false;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        /// <summary>
        /// Returns false only when both base-class comparisons give zero: value against null, and
        /// DomainKey against BasedOnAttributeDomain. Every other combination is valid.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value) 	
        {
            if (Compare(propertyBag, value, null) == 0 && Compare(propertyBag, GxPropertyId.DomainKey, GxAttId.BasedOnAttributeDomain) == 0)
                return false;
            if (Compare(propertyBag, value, null) == 0 && Compare(propertyBag, GxPropertyId.DomainKey, GxAttId.BasedOnAttributeDomain)==0)
                return false;
            return true;
        }
        /// <summary>
        /// Variable or StructSpecific in OBJ_TYPE makes it applicable; every other object type does
        /// not.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if ((TypedCompare (propertyBag, "OBJ_TYPE", GxObjectType.Variable)==0) || (TypedCompare (propertyBag, "OBJ_TYPE", GxObjectType.StructSpecific)==0))
                return true;
            else
                return false;
        }

        public string[] GetDependencies ()
        {
 return m_dependencies;
        }
    }
}
