/*
 * Offers a single search engine choice, which is also the default, and shows it only when both
 * checks pass. Visibility depends on idISBUSINESSCOMPONENT from the context and on SEARCHABLE in
 * the bag; only SEARCHABLE is named in m_dependencies.
 */
using System.Collections;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCORESEARCH_ENGINEResolver : NETCOREResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{		
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("SEARCH_ENGINE_LUCENE", "Lucene") };
		private static string[] m_dependencies = new string[] { "SEARCHABLE" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "SEARCH_ENGINE_LUCENE";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Checks run in order and either one hides the setting: a business-component flag of 0
			// comes first, then SEARCHABLE equal to 0; e.g. SEARCHABLE 1 with a flag other than 0
			// is visible.
			if (CompareFromContext(propertyBag, "idISBUSINESSCOMPONENT", "0") == 0)
				return false;

			if (TypedCompare(propertyBag, "SEARCHABLE", "0")==0)
				return false;
			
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
