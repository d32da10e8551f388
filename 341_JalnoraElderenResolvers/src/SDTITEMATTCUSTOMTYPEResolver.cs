/*
 * Decides when a property of a structure item is locked and which property ids it depends on.
 * IsReadOnly runs four independent checks and returns true at the first match. GetDependencies
 * hands back the shared static list.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMATTCUSTOMTYPEResolver : SDTITEMResourceResolverBase, IReadOnlyResolver
    {
        /// <summary>
        /// Static and shared by every instance; GetDependencies returns this same array object, so
        /// a caller that changes an element changes it for all.
        /// </summary>
        private static string[] m_dependencies = { GxPropertyId.DomainKey, GxPropertyId.DataItemVarBasedOn, GxPropertyId.DataItemIsSubtype, GxPropertyId.DataItemHasDomain
            , "IsStandardVariable" };
	public bool IsReadOnly (IPropertyBag propertyBag)
	{
		if (CompareFromContext (propertyBag, "AttEditReadonly", "-1") == 0)
			return true;
		if (TypedCompare (propertyBag, GxPropertyId.DataItemIsSubtype, true) == 0)
			return true;
		if (TypedCompare (propertyBag, GxPropertyId.DataItemHasDomain, true) == 0)
			return true;
		if (TypedCompare (propertyBag, GxPropertyId.DataItemIsStandardVariable, true) == 0)
			return true;
		return false;
	}

        public string[] GetDependencies ()
        {
 return m_dependencies;
        }
    }
}
