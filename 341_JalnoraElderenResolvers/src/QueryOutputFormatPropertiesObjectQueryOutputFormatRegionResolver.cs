/*
 * Defines the hidden region property with three fixed identifiers (country, continent and world)
 * and a default chosen from them. Lookups between identifiers and readable names go through the
 * base helpers over m_values, and none of the methods look at the property bag.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatRegionResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is "id_WORLD", the last of the three rows, not the first. Reordering
            // m_values leaves it unchanged because the default names the constant directly.
            value = ValueIdWorld;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        #region IValuesResolver Members
		#region Constants
        public const string ValueIdCountry = "id_COUNTRY";
        public const string ValueIdContinent = "id_CONTINENT";
        public const string ValueIdWorld = "id_WORLD";
		#endregion

        /// <summary>
        /// The order here only sets the order GetValues hands out: Country, Continent, World.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem(ValueIdCountry, "Country"),
            new ValuesItem(ValueIdContinent, "Continent"),
            new ValuesItem(ValueIdWorld, "World"),
        };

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

        #region IResolver Members
        private static string[] m_dependencies = new string[] { "QueryOutputFormatOutputType" };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion
    }
}
