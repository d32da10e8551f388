/*
 * Provides the hidden map-type property: a default, a two-entry list of identifier and
 * readable-name pairs, and one dependency, all fixed and independent of the property bag. Lookups
 * by name and by value run through the base class helpers over m_values.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatMapTypeResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is the first table row, stored as the identifier "id_CHOROPLETH" rather
            // than its readable name.
            value = ValueIdChoropleth;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        #region IValuesResolver Members
		#region Constants
        public const string ValueIdChoropleth = "id_CHOROPLETH";
        public const string ValueIdBubble = "id_BUBBLE";
		#endregion

        /// <summary>
        /// A static table shared by all instances. GetValues returns it as is and both lookup
        /// methods pass it on, so a constant without a row here is never offered.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem(ValueIdChoropleth, "Choropleth"),
            new ValuesItem(ValueIdBubble, "Bubble"),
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
