/*
 * Describes one Yes/No setting: it supplies the default, decides when the setting is shown, and
 * lists its allowed values. GetValues runs every entry of m_values through IsValid, which rejects
 * UMPV. That entry stays in the table but is never offered, while both name and value lookups
 * still search the full table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCORECOMPRESS_HTMLResolver : NETCOREResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{		
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("Yes", "Yes"), new ValuesItem("No", "No"), new ValuesItem ("UMPV", "Use Environment property value") };
		/// <summary>
		/// Names the two properties IsVisible reads; keep this list in step with that condition.
		/// </summary>
		private static string[] m_dependencies = new string[] { "IS_WEB_GEN", "REMOTE_CALLS" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Shown when IS_WEB_GEN compares equal to true or REMOTE_CALLS is either HTTP value;
			// e.g. IS_WEB_GEN false with REMOTE_CALLS HTTP_STATEFUL is still visible.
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
