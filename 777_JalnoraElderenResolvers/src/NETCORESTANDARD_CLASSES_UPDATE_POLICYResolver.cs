/*
 * Offers two update policies, DEFINED_BY_GENERATOR and SPECIFIC, with DEFINED_BY_GENERATOR as
 * default and the list returned unfiltered. NETCORESTANDARD_CLASSES_SPECIFIC_VERSIONResolver
 * compares a property STANDARD_CLASSES_UPDATE_POLICY with DEFINED_BY_GENERATOR, one of the codes
 * listed here.
 */
using System.Collections;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCORESTANDARD_CLASSES_UPDATE_POLICYResolver : NETCOREResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{		
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("DEFINED_BY_GENERATOR", "Defined by Generator"), new ValuesItem("SPECIFIC", "Custom") };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "DEFINED_BY_GENERATOR";
			return true;
		}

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

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
