/*
 * Resolves a security level choice among UMPV, High and Medium, with High as the fixed default.
 * Since the bag is never read, there are no dependencies.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNWEB_SECURITY_LEVELResolver : TRNResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is High rather than the entry labelled Use Environment property value.
			value = "High";
			return true;
		}

        #endregion

		#region IValuesResolver Members


		/// <summary>
		/// Only two explicit levels exist alongside UMPV; adding a level means adding a ValuesItem
		/// here.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("High", "High"),
			new ValuesItem("Medium", "Medium")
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

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
