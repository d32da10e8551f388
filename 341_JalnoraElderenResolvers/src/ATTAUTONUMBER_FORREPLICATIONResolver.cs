/*
 * Rules for the replication variant of autonumber. It defaults to true and is locked outside
 * design mode or for subtypes. It is hidden when AUTONUMBER matches false or the object is a VAR
 * or SDT, and applies to every attribute that is not enumerated.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ATTAUTONUMBER_FORREPLICATIONResolver : ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IS_DESIGN", false) == 0)
				return true;

			if (TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)
				return true;

			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any one of the three matches hides the property, so it shows only when autonumbering
			// is on for an object that is neither VAR nor SDT.
			if ((TypedCompare(propertyBag, "AUTONUMBER", false) == 0) ||
				(TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0) ||
				(TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0))
				return false;

			return true;
		}
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsEnumerated", true) != 0)
				return true;

			return false;
		}

		private static readonly string[] m_dependencies = new string[] { "IDEnumDefinedValues", "AUTONUMBER", "OBJ_TYPE", "IS_DESIGN", "IS_SUBTYPE", "IsEnumerated" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
