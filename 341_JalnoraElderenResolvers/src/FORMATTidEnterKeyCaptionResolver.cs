/*
 * Describes an enter-key caption setting chosen from five named values, defaulting to "Default".
 * Visibility uses the shared UserMode/FormType rule. Applicability is limited to ControlType 2
 * controls whose idIsSDControl compares equal to true. The static m_values table serves the list
 * offered by GetValues and the name/value lookups that the base class performs.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using System.Collections.Generic;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTidEnterKeyCaptionResolver : FORMATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Every entry uses the same string for stored value and display text. The default
		/// "Default" is the first entry.
		/// </summary>
		private static ValuesItem[] m_values;
		private static string[] m_dependencies;
		public string[] GetDependencies()
		{
			return FORMATTidEnterKeyCaptionResolver.m_dependencies;
		}

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Returned for every property bag, and the true return marks it as a default.
			value = "Default";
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
			// Either mismatch gives false. Only idIsSDControl true together with ControlType 2
			// reaches the true branch.
			if ((base.TypedCompare(propertyBag, "idIsSDControl", true) != 0 || base.TypedCompare(propertyBag, "ControlType", 2) != 0 ? false : true))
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
			// The list does not depend on the property bag. Every caller receives the same static
			// array.
			return FORMATTidEnterKeyCaptionResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(FORMATTidEnterKeyCaptionResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(FORMATTidEnterKeyCaptionResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		static FORMATTidEnterKeyCaptionResolver()
		{
			// Entries added here are offered by GetValues and resolved by GetValueFromName and
			// GetNameFromValue without further changes.
			FORMATTidEnterKeyCaptionResolver.m_values = new ValuesItem[]
			{
				new ValuesItem("Default", "Default"),
				new ValuesItem("Go", "Go"),
				new ValuesItem("Search", "Search"),
				new ValuesItem("Send", "Send"),
				new ValuesItem("Join", "Join")
			};
			FORMATTidEnterKeyCaptionResolver.m_dependencies = new string[]
			{
				"FormType",
				"idIsSDControl",
				"ControlType"
			};
		}
	}
}
