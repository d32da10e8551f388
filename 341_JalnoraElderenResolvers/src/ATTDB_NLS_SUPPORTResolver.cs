/*
 * Decides whether national-language support can be set to Yes or No. Yes is valid only for
 * character, varchar or long varchar attributes that are not VAR or SDT objects. IsApplicable uses
 * the same conditions, so wherever the property applies both choices pass and GetValues returns
 * the full list. The field is locked for subtypes, under the read-only context and for standard
 * variables.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ATTDB_NLS_SUPPORTResolver : ATTResourceResolverBase, IReadOnlyResolver, IValidResolver, IApplyResolver, IValuesResolver
	{
		private static readonly ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes")
		};

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)
				return true;

			if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
				return true;

			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
				return true;

			return false;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// No is never rejected; only Yes is checked against the object and data type.
			if (TypedCompare(propertyBag, value, "Yes") == 0)
			{
				// Example: a DT_NUMERIC attribute fails all three data type matches, so the inner
				// conjunction is true and Yes is refused.
				if ((TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0) ||
					(TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0) ||
					((TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_CHARACTER") != 0) &&
					(TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") != 0) &&
					(TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR") != 0)))
					return false;
			}	

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Both object type exclusions and at least one text data type must hold.
			if ((TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") != 0) &&
				(TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") != 0) &&
				((TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_CHARACTER") == 0) ||
				(TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") == 0) ||
				(TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR") == 0)))
				return true;

			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Filters the two items through IsValid, so for a VAR object only No would be offered.
			return ResolverBase.Where(m_values, (v) => IsValid(propertyBag, v.Value));
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		private static readonly string[] m_dependencies = new string[] { "OBJ_TYPE", "OBJ_DATATYPE", "IS_SUBTYPE", "IsStandardVariable" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
