/*
 * Supplies a two-entry choice list for this property and maps names and values through the base
 * GetValue and GetName helpers over it. Non-exclusive values are reported unsupported, and
 * GetDependencies returns null.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStyleboxshadow_insetResolver : TabPageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Holds two entries, the empty choice and inset, each with the same string as name and
		/// value.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("", ""),
			new ValuesItem("inset", "inset")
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
}
