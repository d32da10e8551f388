/*
 * Describes a capitalization setting chosen from three named values, with "FirstWord" as the
 * default. Visibility follows the shared UserMode/FormType rule. Applicability needs ControlType
 * 2, IsUserControl equal to false and AttType 5, 13 or 8. The static m_values table supplies the
 * list offered by GetValues and is also used for the name and value lookups that are passed to the
 * base class.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using System.Collections.Generic;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTAutoCapitalizationResolver : FORMATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Each entry pairs a stored value with its display text. The default "FirstWord" is the
		/// stored value of the second entry.
		/// </summary>
		private static ValuesItem[] m_values;
		private static string[] m_dependencies;
		public string[] GetDependencies()
		{
			return FORMATTAutoCapitalizationResolver.m_dependencies;
		}

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "FirstWord";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			bool isVisible;
			if ((base.TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ? true : base.TypedCompare(propertyBag, "FormType", "Text") == 0))
			{
				isVisible = false;
			}
			else
			{
				isVisible = true;
			}
			return isVisible;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			bool isApplicable;
			// All three checks must match. For example, ControlType 2 on a non-user control with
			// AttType 7 is not applicable.
			if (base.TypedCompare(propertyBag, "ControlType", 2) == 0 && base.TypedCompare(propertyBag, "IsUserControl", false) == 0 && (base.TypedCompare(propertyBag, "AttType", 5) == 0 || base.TypedCompare(propertyBag, "AttType", 13) == 0 || base.TypedCompare(propertyBag, "AttType", 8) == 0))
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
			return FORMATTAutoCapitalizationResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			// Both conversions search the same static table, so an entry added there becomes
			// listable and convertible in one place.
			return base.GetValue(FORMATTAutoCapitalizationResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(FORMATTAutoCapitalizationResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			// Returns false whatever the property bag holds.
			return false;
		}

		static FORMATTAutoCapitalizationResolver()
		{
			FORMATTAutoCapitalizationResolver.m_values = new ValuesItem[]
			{
				new ValuesItem("None", "None"),
				new ValuesItem("FirstWord", "First word"),
				new ValuesItem("EachWord", "First letter of each word")
			};
			FORMATTAutoCapitalizationResolver.m_dependencies = new string[]
			{
				"FormType",
				"ControlType",
				"IsUserControl",
				"AttType"
			};
		}
	}
}
