/*
 * Offers four exclusive choices for how empty values are treated as null, through m_values and the
 * base GetValue and GetName helpers. It is hidden only when UserMode is 0. It applies when
 * OBJ_TYPE is neither id_OTYPE_VAR nor id_OTYPE_SDT and idATTISFORMULA is not true, all compared
 * through TypedCompareFromContext. It supplies no default, and its dependency list names Type and
 * HAS_DOMAIN.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMSFCEmptyAsNullResolver : FORMSFCResourceResolverBase, IVisibleResolver, IValuesResolver
    {
        private static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("No", "No Nulls"),
			new ValuesItem("Yes", "Empty as Null"),
			new ValuesItem("Blank", "Blank as Null"),
			new ValuesItem("Compatibility", "Compatible")};
        private static string[] m_dependencies = new string[]{
			"Type",
			"HAS_DOMAIN"};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// All three conditions must hold, so a match on any one of those values makes the
			// setting inapplicable.
			if (TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") != 0 && TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") != 0 && TypedCompareFromContext(propertyBag, "idATTISFORMULA", true) != 0)
			{
				return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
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

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
