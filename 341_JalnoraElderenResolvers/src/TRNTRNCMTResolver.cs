/*
 * Resolves a setting stored as upper-case "YES" or "NO", shown as "Enabled" and "Disabled", with
 * "YES" as its fixed default and no "UMPV" choice. It is visible only when the context's Generator
 * compares equal to -1, 5 or 6.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNTRNCMTResolver: TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Upper case, matching the "YES" entry in m_values rather than the mixed-case "Yes"
			// used by the other resolvers.
			value = "YES";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any other Generator, such as 8, fails all three tests and hides the setting.
			if ((CompareFromContext(propertyBag, "Generator", "-1") != 0) && (CompareFromContext(propertyBag, "Generator", "5") != 0) && (CompareFromContext(propertyBag, "Generator", "6") != 0))
				return false;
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

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("YES", "Enabled"),
			new ValuesItem("NO", "Disabled")
		};
	}
}
