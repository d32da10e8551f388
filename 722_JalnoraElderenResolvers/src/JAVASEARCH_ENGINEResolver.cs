/*
 * Resolves the search engine choice, whose table and default hold only SEARCH_ENGINE_LUCENE. It is
 * hidden when the context's idISBUSINESSCOMPONENT is "0" or SEARCHABLE is "0". Only SEARCHABLE is
 * listed as a dependency.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVASEARCH_ENGINEResolver : JAVAResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "SEARCH_ENGINE_LUCENE";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (CompareFromContext(propertyBag, "idISBUSINESSCOMPONENT", "0") == 0)
				return false;
			// Only "0" hides the property here, so "1" and "UMPV" both leave it visible.
			if (TypedCompare(propertyBag, "SEARCHABLE", "0") == 0)
				return false;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return m_dependencies; }

		/// <summary>
		/// This stored value is what JAVALUCENE_INDEX_DIRECTORYResolver compares SEARCH_ENGINE
		/// against.
		/// </summary>
		private static ValuesItem[] m_values ={
			new ValuesItem("SEARCH_ENGINE_LUCENE", "Lucene")
		};

		private static string[] m_dependencies = { "SEARCHABLE" };
	}
}
