/*
 * Offers two choices, IE7 and NONE, with IE7 as default, and shows them only for web generation or
 * HTTP remote calls. Because GetValues returns m_values unfiltered, both choices are always
 * listed, and the lookups translate between the codes and their labels.
 */
using System.Collections;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCOREIE_COMPATIBILITYResolver : NETCOREResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{		
		/// <summary>
		/// The default IE7 matches the first argument of the first entry, the same field
		/// GetValues-style filters elsewhere read as Value.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("IE7", "IE7 Compatible"), new ValuesItem("NONE", "Do not specify") };
		private static string[] m_dependencies = new string[] { "IS_WEB_GEN", "REMOTE_CALLS" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "IE7";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (!(this.TypedCompare(propertyBag, "IS_WEB_GEN", true) == 0 || 
				Compare(propertyBag, "REMOTE_CALLS", "HTTP_STATELESS") == 0 || 
				Compare(propertyBag, "REMOTE_CALLS", "HTTP_STATEFUL") == 0)			)
				return false;
			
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
			return m_dependencies;
		}
	}
}
