/*
 * Offers four named choices for a setting and has no default. Visibility only needs context
 * UserMode to differ from 0. Applicability reads the context alone, excluding OBJ_TYPE values
 * id_OTYPE_VAR and id_OTYPE_SDT and any context where idATTISFORMULA is true.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTEmptyAsNullResolver : HTMLATTResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Stored values come first and display text second. GetValueFromName and GetNameFromValue
		/// both look entries up in this array.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No Nulls"),
			new ValuesItem("Yes", "Empty as Null"),
			new ValuesItem("Blank", "Blank as Null"),
			new ValuesItem("Compatibility", "Compatible")
		};
		private static string[] m_dependencies = new string[]
		{
			"Type",
			"HAS_DOMAIN"
		};
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// This is an inverse test: any UserMode other than 0 shows the setting, whereas most
			// resolvers here require exactly 1.
			return base.TypedCompareFromContext(propertyBag, "UserMode", 0) != 0;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// All three tests must come out unequal. idATTISFORMULA true makes the setting
			// inapplicable whatever OBJ_TYPE holds.
			return base.TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") != 0 && base.TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") != 0 && base.TypedCompareFromContext(propertyBag, "idATTISFORMULA", true) != 0;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return HTMLATTEmptyAsNullResolver.m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(HTMLATTEmptyAsNullResolver.m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(HTMLATTEmptyAsNullResolver.m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return HTMLATTEmptyAsNullResolver.m_dependencies;
		}
	}
}
