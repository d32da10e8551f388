/*
 * Supplies a fixed set of choices for this property. GetValues returns the static list itself, and
 * name-to-value and value-to-name lookups go through the base GetValue and GetName helpers over
 * that list. Non-exclusive values are reported unsupported, and no dependencies are declared.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStylebackground_repeatResolver : TabPageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Holds five entries, with the empty entry first. Every entry uses the same string for
		/// name and value, so, for example, "repeat-x" is both the shown name and the stored value.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("", ""),
			new ValuesItem("repeat", "repeat"),
			new ValuesItem("repeat-x", "repeat-x"),
			new ValuesItem("repeat-y", "repeat-y"),
			new ValuesItem("no-repeat", "no-repeat")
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
