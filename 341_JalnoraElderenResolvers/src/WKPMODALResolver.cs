/*
 * Offers PARM, YES and NO, with PARM as the default. The base GetValue and GetName helpers do the
 * lookups over the shared static array.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class WKPMODALResolver : WKPResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// PARM is a third state next to YES and NO. Its text reads "Yes if parameters specified".
		/// </summary>
		static private ValuesItem[] m_values =
		{
			new ValuesItem("PARM", "Yes if parameters specified"),
			new ValuesItem("YES", "Yes"),
			new ValuesItem("NO", "No")

		};
		#region	IDefaultResolver	Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is PARM, not YES, so modality depends on whether parameters are given
			// unless a user chooses otherwise.
			value = "PARM";
			return true;
		}

		#endregion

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
			return null;
		}
	}
}
