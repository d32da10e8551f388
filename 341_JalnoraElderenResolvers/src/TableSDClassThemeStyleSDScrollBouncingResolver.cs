/*
 * Offers a fixed list of six choices whose stored value defaults to "default", with no
 * dependencies. Name and value lookups go through the base helpers GetValue and GetName over the
 * same static array that GetValues returns.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStyleSDScrollBouncingResolver : TableSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "default";
			return true;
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

		/// <summary>
		/// Returning false reports that entries in this list are not combined.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
		/// <summary>
		/// Each entry pairs a stored value with a display label, and the first one matches the
		/// default. Three entries also carry a FlagDesignSystemName mapping to a hyphenated form of
		/// the stored value.
		/// </summary>
		static ValuesItem[] m_values =
						{
						new ValuesItem("default", "Platform Default"),
						new ValuesItem("when_content_allows_scrolling", "When Content Allows Scrolling", new Dictionary<string, string>() { {"FlagDesignSystemName","when-content-allows-scrolling" } } ),
						new ValuesItem("always_horizontally", "Always Horizontally",new Dictionary<string, string>() { {"FlagDesignSystemName","always-horizontally" } }),
						new ValuesItem("always_vertically", "Always Vertically",new Dictionary<string, string>() { {"FlagDesignSystemName","always-vertically" } }),
						new ValuesItem("always", "Always"),
						new ValuesItem("never", "Never")
						};
	}
}
