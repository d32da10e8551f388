/*
 * Fixed-choice resolver over four entries: blank, inherit, border-box and content-box. GetValues
 * returns the same static array whatever property bag is passed, and lookups in both directions
 * use the base helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	
	internal sealed class GroupClassThemeStylebox_sizingResolver : GroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Every entry repeats one string, so border-box converts to border-box either way. The
		/// blank entry leads the list.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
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
	
} // end of namespace Jalnora.Elderen.Resolvers

#pragma warning restore 1591
