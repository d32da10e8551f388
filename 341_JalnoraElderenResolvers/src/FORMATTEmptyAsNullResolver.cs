/*
 * Rules for a setting chosen from four named values that describe how empty or blank input maps to
 * null. It has no default rule. Unlike its neighbors, it is hidden when the context's UserMode
 * compares equal to 0, rather than when it differs from 1. Its applicability reads only context
 * values: OBJ_TYPE must be neither "id_OTYPE_VAR" nor "id_OTYPE_SDT", and idATTISFORMULA must not
 * compare equal to true.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTEmptyAsNullResolver : FORMATTResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Stored values "No", "Yes", "Blank" and "Compatibility" are shown with their display
		/// texts. The base class uses this table for both directions of conversion.
		/// </summary>
		private static ValuesItem[] m_values;
		private static string[] m_dependencies;
		public string[] GetDependencies()
		{
			return FORMATTEmptyAsNullResolver.m_dependencies;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			bool isVisible;
			if (base.TypedCompare(propertyBag, "FormType", "Text") == 0)
			{
				isVisible = false;
			}
			else
			{
				// A UserMode of 0 hides it. Any other UserMode, including 1, shows it once
				// FormType is not "Text".
				if (base.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
				{
					isVisible = false;
				}
				else
				{
					isVisible = true;
				}
			}
			return isVisible;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			bool isApplicable;
			// All three context comparisons must fail to match. An OBJ_TYPE of either listed kind,
			// or an idATTISFORMULA equal to true, makes the setting inapplicable.
			if ((base.TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") != 0 && base.TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") != 0 && base.TypedCompareFromContext(propertyBag, "idATTISFORMULA", true) != 0))
			{
				isApplicable = true;
			}
			else
			{
				isApplicable = false;
			}
			return isApplicable;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return FORMATTEmptyAsNullResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(FORMATTEmptyAsNullResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(FORMATTEmptyAsNullResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		static FORMATTEmptyAsNullResolver()
		{
			FORMATTEmptyAsNullResolver.m_values = new ValuesItem[]
			{
				new ValuesItem("No", "No Nulls"),
				new ValuesItem("Yes", "Empty as Null"),
				new ValuesItem("Blank", "Blank as Null"),
				new ValuesItem("Compatibility", "Compatible")
			};
			FORMATTEmptyAsNullResolver.m_dependencies = new string[]
			{
				"FormType",
				"Type",
				"HAS_DOMAIN"
			};
		}
	}
}
