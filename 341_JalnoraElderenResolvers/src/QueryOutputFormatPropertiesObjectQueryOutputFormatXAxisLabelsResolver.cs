/*
 * Supplies the hidden property for how x-axis labels are laid out: horizontal, rotated by 30, 45
 * or 60 degrees, or vertical. Each option is an identifier paired with a readable name in
 * m_values, and the horizontal one is the default. None of the default, the list or the visibility
 * depends on the property bag.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatXAxisLabelsResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default "id_HORIZONTALLY" is the first row, the unrotated layout.
            value = ValueIdHorizontally;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        #region IValuesResolver Members
		#region Constants
        public const string ValueIdHorizontally = "id_HORIZONTALLY";
        /// <summary>
        /// Rotation angles appear only inside the identifier strings and labels, for example
        /// "id_ROTATED45" with "Rotated 45º"; no numeric angle is stored.
        /// </summary>
        public const string ValueIdRotated30 = "id_ROTATED30";
        public const string ValueIdRotated45 = "id_ROTATED45";
        public const string ValueIdRotated60 = "id_ROTATED60";
        public const string ValueIdVertically = "id_VERTICALLY";
		#endregion

        /// <summary>
        /// Rows follow increasing rotation, from Horizontally through the three angles to
        /// Vertically.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem(ValueIdHorizontally, "Horizontally"),
            new ValuesItem(ValueIdRotated30, "Rotated 30º"),
            new ValuesItem(ValueIdRotated45, "Rotated 45º"),
            new ValuesItem(ValueIdRotated60, "Rotated 60º"),
            new ValuesItem(ValueIdVertically, "Vertically"),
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
