/*
 * Controls the value range property. It is read-only under the read-only context, for standard
 * variables or for enumerated attributes. It is hidden for Type "15" and for BLOB and GUID data
 * types, and it does not apply to formulas.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ATTAttValueRangeResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
				return true;

			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
				return true;

			if (TypedCompare(propertyBag, "IsEnumerated", true) == 0)
				return true;

			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Type is tested with plain Compare rather than TypedCompare, against the string "15".
			if (Compare(propertyBag, "Type", "15") == 0)
				return false;

			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
				return false;

			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_GUID") == 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idATTISFORMULA", true) != 0)
				return true;

			return false;
		}

		private static readonly string[] m_dependencies = new string[] { "Type", "idATTISFORMULA", "OBJ_DATATYPE", "IsStandardVariable", "IsEnumerated" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
