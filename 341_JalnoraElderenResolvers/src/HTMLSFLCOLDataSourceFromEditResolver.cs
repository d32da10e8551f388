/*
 * Supplies the choice list, default and rules for DataSourceFromEdit, whose values are
 * "Attributes" and "DataProvider". IsValid decides which entries GetValues offers. The condition
 * that makes "DataProvider" valid is the same one IsApplicable tests, apart from UserMode, so
 * while the property applies both choices are offered.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class HTMLSFLCOLDataSourceFromEditResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is "Attributes" whatever the bag holds, and the method always reports
			// that a default was given.
			value = "Attributes";
			return true;
		}
		/// <summary>
		/// The first argument of each entry is what IsValid sees through v.Value; GetValueFromName
		/// and GetNameFromValue map over these same pairs.
		/// </summary>
		static ValuesItem[] m_values = { new ValuesItem("Attributes", "Attributes"), 
										 new ValuesItem("DataProvider", "Data Provider") };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;

			if (TypedCompare(propertyBag, value, string.Empty) == 0)
				return false;

			// Example: ControlType 2 with InputType 0 and EditAutocomplete 0 rejects
			// "DataProvider", leaving "Attributes" as the only entry GetValues returns.
			if (TypedCompare(propertyBag, value, "DataProvider") == 0)
			{
				if (TypedCompare(propertyBag, "ControlType", 2) != 0 ||
					 (TypedCompare(propertyBag, "InputType", 0) == 0 && TypedCompare(propertyBag, "EditAutocomplete", 0) == 0))
					return false;
			}

			return true;
		}

		/// <summary>
		/// Names the bag properties read by both IsApplicable and IsValid.
		/// </summary>
		static string[] m_dependencies = { "ControlType", "InputType", "EditAutocomplete" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ControlType", 2) == 0 &&
				!(TypedCompare(propertyBag, "InputType", 0) == 0 && TypedCompare(propertyBag, "EditAutocomplete", 0) == 0)
				&& TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;

			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Keeps each entry whose value IsValid accepts for the given bag.
			return Where(m_values, (v) => IsValid(propertyBag, v.Value));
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
