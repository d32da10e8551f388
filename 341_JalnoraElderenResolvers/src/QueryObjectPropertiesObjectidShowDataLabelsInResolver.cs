/*
 * Controls where data labels go, with a default of id_COLUMNS and an exclusive choice between the
 * columns and rows areas. The field is visible only for the default, pivot or table output type,
 * which is why idQueryOutputType is its only dependency.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryObjectPropertiesObjectidShowDataLabelsInResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // id_COLUMNS is the first entry of m_values, so the default matches a listed choice.
            value = "id_COLUMNS";

            return true;
        }
        public bool IsVisible(IPropertyBag propertyBag)
        {
			// Example: id_MAP compares nonzero against all three values and hides the field, while
			// id_PIVOT gives 0 on the second compare and shows it.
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
		/// Two exclusive entries, each a stored code paired with its display text.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("id_COLUMNS", "Columns area"), new ValuesItem("id_ROWS", "Rows area")};
		static string[] m_dependencies = new string[] {"idQueryOutputType"};
	}
}
