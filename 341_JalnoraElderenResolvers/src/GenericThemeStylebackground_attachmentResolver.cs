/*
 * Limits the property to a fixed static list of choices, each with identical name and value.
 * Name-to-value and value-to-name lookups both search that one array through the base helpers.
 * Only a single choice can be selected, and no dependencies are declared.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GenericThemeStylebackground_attachmentResolver : GenericThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The leading empty entry gives an unset option ahead of scroll and fixed.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("", ""),
			new ValuesItem("scroll", "scroll"),
			new ValuesItem("fixed", "fixed"),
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
