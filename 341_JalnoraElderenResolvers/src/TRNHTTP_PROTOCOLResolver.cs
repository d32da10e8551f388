/*
 * Resolves a protocol choice among UMPV, Unsecure, Secure and None, defaulting to Unsecure rather
 * than to the UMPV entry listed first. Nothing in the bag is consulted, so no dependencies are
 * reported.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNHTTP_PROTOCOLResolver : TRNResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// This must match a value code in m_values; here it is the second item.
			value = "Unsecure";
			return true;
		}

        #endregion

		#region IValuesResolver Members


		/// <summary>
		/// None is labelled Do not specify and is a separate choice from UMPV.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Unsecure", "Unsecure (HTTP:)"),
			new ValuesItem("Secure", "Secure (HTTPS:)"),
			new ValuesItem("None", "Do not specify"),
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
