/*
 * Gives the DVI_SQLCE EXTNAM property a default of YES and a fixed two-entry list, YES/Yes and
 * NO/No. It maps between entry names and values through the base class helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DVI_SQLCEEXTNAMResolver : DVI_SQLCEResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Static, so all instances share one table; GetValues hands back this same array, and both
		/// lookups search it.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("YES", "Yes"),
			new ValuesItem("NO", "No")
		};
		#region IDefaultResolver Members

		/// <summary>
		/// Ignores the bag: the value is always the string YES, and the method always reports that
		/// a default exists.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			
			value = "YES";
			return true;
			
		}
		
		#endregion IDefaultResolver Members

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		
		#endregion IValuesResolver Members

		#region IStaticValuesResolver Members

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		
		#endregion IStaticValuesResolver Members
		
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion IResolver Members
	}
}
