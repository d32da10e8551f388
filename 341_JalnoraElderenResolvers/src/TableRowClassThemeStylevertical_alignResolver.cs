/*
 * Supplies nine fixed vertical alignment entries, an empty string followed by baseline, sub,
 * super, top, text-top, middle, bottom and text-bottom, each using one string as both name and
 * value. Conversions in both directions hand that static array to the base class's GetValue and
 * GetName, so adding an entry changes both the offered choices and the lookups. Non-exclusive
 * values are reported as unsupported and GetDependencies returns null.
 */
using System.Collections.Generic;

using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableRowClassThemeStylevertical_alignResolver : TableRowClassThemeStyleResourceResolverBase , IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""), 
			new ValuesItem("baseline", "baseline"), 
			new ValuesItem("sub", "sub"), 
			new ValuesItem("super", "super"), 
			new ValuesItem("top", "top"), 
			new ValuesItem("text-top", "text-top"), 
			new ValuesItem("middle", "middle"), 
			new ValuesItem("bottom", "bottom"), 
			new ValuesItem("text-bottom", "text-bottom"), 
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
