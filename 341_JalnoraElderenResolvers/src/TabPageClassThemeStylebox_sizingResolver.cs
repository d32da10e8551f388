/*
 * Supplies a fixed set of choices for this property. GetValues returns the static list directly,
 * and name-value conversion goes through the base GetValue and GetName helpers over that list.
 * Non-exclusive values are reported unsupported, and no dependencies are declared.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStylebox_sizingResolver : TabPageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Holds four entries: an empty choice first, then inherit, border-box and content-box,
		/// each with matching name and value strings.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("", ""),
			new ValuesItem("inherit", "inherit"),
			new ValuesItem("border-box", "border-box"),
			new ValuesItem("content-box", "content-box")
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
