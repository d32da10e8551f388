/*
 * Supplies a fixed set of choices for this property. GetValues returns the static list as is, and
 * the two mapping methods delegate to the base GetValue and GetName helpers with that list.
 * Non-exclusive values are reported unsupported, and GetDependencies returns null.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStyleborder_styleResolver : TabPageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Holds ten entries: an empty choice first, then none and eight line styles. Each entry
		/// repeats one string as both name and value.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("dotted", "dotted"),
			new ValuesItem("dashed", "dashed"),
			new ValuesItem("solid", "solid"),
			new ValuesItem("double", "double"),
			new ValuesItem("groove", "groove"),
			new ValuesItem("ridge", "ridge"),
			new ValuesItem("inset", "inset"),
			new ValuesItem("outset", "outset")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Converts a displayed name to its stored value by handing the shared list and the name to
		/// the inherited GetValue helper; GetNameFromValue below does the reverse through GetName.
		/// </summary>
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
