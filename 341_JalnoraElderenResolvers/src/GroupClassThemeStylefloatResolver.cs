/*
 * Fixed-choice resolver over four entries: blank, none, left and right. GetValues ignores the
 * property bag and returns the same static array. Lookups delegate to the base GetValue and
 * GetName helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	
	internal sealed class GroupClassThemeStylefloatResolver : GroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Each entry repeats its string, so left maps to left in both directions.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("left", "left"),
			new ValuesItem("right", "right")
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

		public string[] GetDependencies()
		{
			return null;
		}
	}
	
} // end of namespace Jalnora.Elderen.Resolvers

#pragma warning restore 1591
