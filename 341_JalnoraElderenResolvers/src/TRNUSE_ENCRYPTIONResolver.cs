/*
 * Resolves an encryption choice among UMPV, NO, SESSION and SITE, defaulting to NO. The bag is
 * never read, so the list and default are fixed and no dependencies are declared.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNUSE_ENCRYPTIONResolver : TRNResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the uppercase NO, which matches the code in m_values rather than the
			// mixed-case No used by the Yes/No resolvers.
			value = "NO";
			return true;
		}

        #endregion

		#region IValuesResolver Members


		/// <summary>
		/// The codes here are uppercase, unlike the Yes and No codes elsewhere in this namespace.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("NO", "No"),
			new ValuesItem("SESSION", "Session key"),
			new ValuesItem("SITE", "Site key")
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
