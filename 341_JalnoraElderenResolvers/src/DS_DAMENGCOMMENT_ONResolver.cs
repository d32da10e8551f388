/*
 * Describes a Yes/No choice that defaults to "No" and is hidden whenever MAIN_DS compares equal to
 * false. The fixed two-entry table in m_values feeds the value list and both name/value
 * conversions. m_dependencies names MAIN_DS, the one other property the visibility test reads.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DAMENGCOMMENT_ONResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Static, so all instances share it; GetValues hands back this same array.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[2]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes")
		};

		private static string[] m_dependencies = new string[1]
		{
			"MAIN_DS"
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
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
