/*
 * Describes a choice among "PK", "IDX" and "CNST" that defaults to "PK" and is hidden when MAIN_DS
 * compares equal to false. GetValues returns the static table whole, and the same table backs the
 * name/value conversions. MAIN_DS is the sole dependency because only IsVisible reads another
 * property.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DAMENGPRIMARY_KEY_TYPEResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[3]
		{
			new ValuesItem("PK", "Primary key"),
			new ValuesItem("IDX", "Index"),
			new ValuesItem("CNST", "Constraint")
		};

		private static string[] m_dependencies = new string[1]
		{
			"MAIN_DS"
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "PK";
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
			// The same array instance on every call, shared by all instances.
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
