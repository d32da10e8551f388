/*
 * Supplies a fixed set of choices for this property. GetValues returns the static list itself, and
 * conversion between names and values runs through the base GetValue and GetName helpers with that
 * list. Non-exclusive values are reported unsupported, and no dependencies are declared.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabPageClassThemeStylepositionResolver : TabPageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Holds six entries: the empty choice first, then static, relative, absolute, fixed and
		/// inherit. Each entry uses one string as both name and value, so "absolute" appears and is
		/// stored unchanged.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("", ""),
			new ValuesItem("static", "static"),
			new ValuesItem("relative", "relative"),
			new ValuesItem("absolute", "absolute"),
			new ValuesItem("fixed", "fixed"),
			new ValuesItem("inherit", "inherit")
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
