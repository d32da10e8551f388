/*
 * Gives the column-total property a Yes/No choice defaulting to id_YES, stored as the strings
 * id_YES and id_NO rather than a Boolean. It is shown only for the default, pivot or table output
 * type and depends solely on idQueryOutputType. The values methods share one static table through
 * the base class helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryObjectPropertiesObjectidTotalForColumnsResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // This is a string code, unlike the Boolean used by the paging resolver, so compare
            // against id_YES, not true.
            value = "id_YES";

            return true;
        }
        public bool IsVisible(IPropertyBag propertyBag)
        {
			// Because of short-circuit order, once the type matches an earlier value the later
			// compares are skipped; for example, id_DEFAULT returns after one call.
			if (TypedCompare(propertyBag, "idQueryOutputType", "id_DEFAULT") != 0 && TypedCompare(propertyBag, "idQueryOutputType", "id_PIVOT") != 0 && TypedCompare(propertyBag, "idQueryOutputType", "id_TABLE") != 0 )
				return false;

			return true;
        }

		#region IValuesResolver Members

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

		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Two exclusive entries, with the default id_YES first.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("id_YES", "Yes"), new ValuesItem("id_NO", "No")};
		static string[] m_dependencies = new string[] {"idQueryOutputType"};
	}
}
