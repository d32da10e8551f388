/*
 * Controls the regular-expression property, which is shown only for character, varchar and long
 * varchar attributes. It becomes read-only once AttValueRange does not match the empty string,
 * under the read-only context, or for standard variables. It does not apply to formula attributes.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ATTAttRegExResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Any AttValueRange that does not match the empty string locks this field, ahead of
			// the context and standard-variable checks.
			if (TypedCompare(propertyBag, "AttValueRange", "") != 0)
				return true;

			if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
				return true;

			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
				return true;

			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden only when all three data type matches fail.
			if ((TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_CHARACTER") != 0) &&
				(TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR") != 0) &&
				(TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") != 0))
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idATTISFORMULA", true) != 0)
				return true;

			return false;
		}

		private static readonly string[] m_dependencies = new string[] { "Type", "OBJ_DATATYPE", "AttValueRange", "IsStandardVariable", "idATTISFORMULA" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
