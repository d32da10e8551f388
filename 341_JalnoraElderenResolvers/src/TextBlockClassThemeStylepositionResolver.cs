/*
 * Supplies the position keywords static, relative, absolute, fixed and inherit behind an empty
 * entry. It translates between names and values through the base GetValue and GetName helpers.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStylepositionResolver: TextBlockClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Six entries, each with identical name and value; held statically and returned directly
		/// by GetValues, so all instances share it.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("", ""),
            new ValuesItem("static", "static"),
            new ValuesItem("relative", "relative"),
            new ValuesItem("absolute", "absolute"),
            new ValuesItem("fixed", "fixed"),
            new ValuesItem("inherit", "inherit"),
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
