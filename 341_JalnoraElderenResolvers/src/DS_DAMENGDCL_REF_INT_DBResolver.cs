/*
 * Describes a No/Yes/Remove setting that defaults to "Yes" and is hidden when MAIN_DS compares
 * equal to false. GetValues offers all three entries every time, and the same static table backs
 * the name/value conversions. MAIN_DS is the sole declared dependency.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DAMENGDCL_REF_INT_DBResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[3]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("Remove", "Remove")
		};

		private static string[] m_dependencies = new string[1]
		{
			"MAIN_DS"
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the second table entry, not the first.
			value = "Yes";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "MAIN_DS", false) == 0)
			{
				return false;
			}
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
