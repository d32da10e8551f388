/*
 * Supplies a fixed list of ten border style entries, each using one string as both name and value,
 * with an empty string as the first entry. Name-to-value and value-to-name conversions pass that
 * same static array to the base class's GetValue and GetName, so the list is the single source for
 * choices and lookups. Non-exclusive values are reported as unsupported, and GetDependencies
 * returns null.
 */
using System.Collections.Generic;

using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableRowClassThemeStyleborder_styleResolver : TableRowClassThemeStyleResourceResolverBase , IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""), 
			new ValuesItem("none", "none"), 
			new ValuesItem("dotted", "dotted"), 
			new ValuesItem("dashed", "dashed"), 
			new ValuesItem("solid", "solid"), 
			new ValuesItem("double", "double"), 
			new ValuesItem("groove", "groove"), 
			new ValuesItem("ridge", "ridge"), 
			new ValuesItem("inset", "inset"), 
			new ValuesItem("outset", "outset"), 
 };
		#region IValuesResolver Members

		/// <summary>
		/// The propertyBag argument is not read; every call returns the same static array.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
            return m_values;
		}

		#endregion

		#region IResolver Members

		public object GetValueFromName(string name)
		{
            return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
            return base.GetName(m_values, value);
		}

        #endregion

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
		public string[] GetDependencies()
		{
			return null;
		}

	}
}
