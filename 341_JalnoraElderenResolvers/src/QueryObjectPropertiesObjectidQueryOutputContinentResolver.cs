/*
 * Offers seven exclusive continent choices, defaulting to id_NORTHAMERICA, and shows them only for
 * the default or map output type when idQueryOutputRegion is id_CONTINENT. IsVisible reads two
 * properties, and those are the two names GetDependencies returns. The values methods all work
 * over the same static table.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryObjectPropertiesObjectidQueryOutputContinentResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "id_NORTHAMERICA";

            return true;
        }
        public bool IsVisible(IPropertyBag propertyBag)
        {
			// Example: with id_MAP the second compare gives 0, so the condition is false and the
			// region check runs. With id_PIVOT both compares are nonzero, so the field is hidden.
			if (TypedCompare(propertyBag, "idQueryOutputType", "id_DEFAULT") != 0 && TypedCompare(propertyBag, "idQueryOutputType", "id_MAP") != 0 )
				return false;
			// The country resolver tests id_COUNTRY at this point, so a region of id_COUNTRY hides
			// this list and shows the country list instead.
			if (TypedCompare(propertyBag, "idQueryOutputRegion", "id_CONTINENT") != 0 )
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
		/// The default id_NORTHAMERICA is an entry in this table, so GetNameFromValue can resolve
		/// it.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("id_AFRICA", "Africa"), new ValuesItem("id_ANTARCTICA", "Antarctica"), new ValuesItem("id_ASIA", "Asia"), new ValuesItem("id_EUROPE", "Europe"), new ValuesItem("id_NORTHAMERICA", "North America"), new ValuesItem("id_OCEANIA", "Oceania"), new ValuesItem("id_SOUTHAMERICA", "South America")};
		static string[] m_dependencies = new string[] {"idQueryOutputType", "idQueryOutputRegion"};
	}
}
