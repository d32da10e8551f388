/*
 * Supplies three fixed entries, an empty string, clip and ellipsis, each using one string as both
 * name and value. Conversions in both directions hand that static array to the base class's
 * GetValue and GetName. Non-exclusive values are reported as unsupported and GetDependencies
 * returns null.
 */
using System.Collections.Generic;

using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableRowClassThemeStyletext_overflowResolver : TableRowClassThemeStyleResourceResolverBase , IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""), 
			new ValuesItem("clip", "clip"), 
			new ValuesItem("ellipsis", "ellipsis"), 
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
