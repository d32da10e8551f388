/*
 * Offers auto-focus choices, defaults to Yes, and shows them only for web generation or HTTP
 * remote calls. m_values holds four entries, but GetValues passes each through IsValid, which
 * rejects UMPV. Three are listed, while both lookups still search all four.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCOREWEB_AUTO_FOCUSResolver : NETCOREResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// UMPV is first in the table; after filtering, the default Yes is one of the three values
		/// left.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("UMPV", "Use Environment property value"), new ValuesItem("Yes", "First input att/var on the page"), new ValuesItem("YES_NOT_EMBEDDED", "First input att/var on the page only if not embedded"), new ValuesItem("No", "Browser dependent") };
		private static string[] m_dependencies = new string[] { "IS_WEB_GEN", "REMOTE_CALLS" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Visible if IS_WEB_GEN compares equal to true or REMOTE_CALLS is HTTP_STATELESS or
			// HTTP_STATEFUL, independent of which auto-focus value is chosen.
			if (!(this.TypedCompare(propertyBag, "IS_WEB_GEN", true) == 0 || 
				Compare(propertyBag, "REMOTE_CALLS", "HTTP_STATELESS") == 0 || 
				Compare(propertyBag, "REMOTE_CALLS", "HTTP_STATEFUL") == 0)			)
				return false;
			
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)	
				return false;
			
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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
