/*
 * Resolves a setting with stored values "UMPV", "Yes" and "No", where "Yes" is shown as "Only
 * standard functions" and "No" as "Allow non-standard functions". The default is always "UMPV",
 * and with no IVisibleResolver the setting has no visibility rule.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNSTD_FUNC_OBJECTResolver: TRNResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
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

		#endregion

		#region IDynamicEnumResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IDependsResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

		/// <summary>
		/// Each pair is the stored value, then the display text. Here the two differ for "Yes" and
		/// "No", so the lookup methods are needed to move between them.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Yes", "Only standard functions"),
			new ValuesItem("No", "Allow non-standard functions")
		};
	}
}
