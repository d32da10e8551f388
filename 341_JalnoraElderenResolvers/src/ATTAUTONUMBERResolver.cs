/*
 * Governs the autonumber flag. It is editable only in design mode on non-subtypes and shown only
 * for numeric attributes. It applies only to numeric attributes that are not VAR or SDT objects,
 * not enumerated and not formulas.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ATTAUTONUMBERResolver : ATTResourceResolverBase, IReadOnlyResolver, IValidResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Either lock is enough: IS_DESIGN matching false or IS_SUBTYPE matching true makes the
		/// property read-only.
		/// </summary>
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
			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_NUMERIC") != 0)
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Here TypedCompare tests the candidate value itself, not a named property. True is
			// rejected unless the attribute is numeric, and false always passes.
			if ((TypedCompare(propertyBag, value, true) == 0) && (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_NUMERIC") != 0))
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// All five conditions must hold; for example a numeric formula attribute fails the
			// last test and is not applicable.
			if ((TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_NUMERIC") == 0) && 
				(TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") != 0) && 
				(TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") != 0) && 
				(TypedCompare(propertyBag, "IsEnumerated", true) != 0) && 
				(TypedCompare(propertyBag, "idATTISFORMULA", true) != 0))
			{
				return true;
			}

			return false;
		}

		private static readonly string[] m_dependencies = new string[] { "Type", "OBJ_DATATYPE", "OBJ_TYPE", "IsEnumerated", "idATTISFORMULA", "IS_DESIGN", "IS_SUBTYPE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
