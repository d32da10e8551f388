/*
 * Mirrors the column-total resolver for rows: a Yes/No string choice defaulting to id_YES, shown
 * only for the default, pivot or table output type, with idQueryOutputType as its one dependency.
 * Its table is a separate static array with the same two entries, so editing one table does not
 * change the other.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryObjectPropertiesObjectidTotalForRowsResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Stored as the code string id_YES, which is the first entry of m_values.
            value = "id_YES";

            return true;
        }
        public bool IsVisible(IPropertyBag propertyBag)
        {
			// Example: id_TABLE makes the first two compares nonzero and the third 0, so the
			// condition is false and the field shows.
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
		/// This table is separate from the column-total table, so keep both in step if the choices
		/// change.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("id_YES", "Yes"), new ValuesItem("id_NO", "No")};
		static string[] m_dependencies = new string[] {"idQueryOutputType"};
	}
}
