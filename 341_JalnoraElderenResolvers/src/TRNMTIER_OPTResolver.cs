/*
 * Resolves a plain two-choice setting, "Yes" or "No", with "Yes" as its fixed default. It has no
 * "UMPV" entry, and without an IVisibleResolver it has no visibility rule.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNMTIER_OPTResolver: TRNResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";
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
		/// Only these two values resolve. A name or value outside this table gets whatever the base
		/// GetValue or GetName returns for a miss.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No")
		};
	}
}
