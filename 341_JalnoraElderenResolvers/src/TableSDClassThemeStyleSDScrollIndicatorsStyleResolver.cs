/*
 * Offers a three-entry list that defaults to "default". The property is applicable only while
 * SDScrollIndicatorsVisibility is not "none", so that property is listed as its single dependency.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStyleSDScrollIndicatorsStyleResolver : TableSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "default";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// A nonzero result means any visibility other than "none", including "default", keeps
			// this style applicable.
			if (TypedCompare(propertyBag, "SDScrollIndicatorsVisibility", "none") != 0)
				return true;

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
		/// <summary>
		/// Stored value and display label per entry; "default" comes first and matches
		/// GetDefaultValue.
		/// </summary>
		static ValuesItem[] m_values =
						{
						new ValuesItem("default", "Default"),
						new ValuesItem("dark", "Dark"),
						new ValuesItem("light", "Light")
						};

		static string[] m_dependencies = { "SDScrollIndicatorsVisibility" };
	}
}
