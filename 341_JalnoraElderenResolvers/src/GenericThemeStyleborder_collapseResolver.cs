/*
 * Limits the property to a fixed static list of collapse modes, each with identical name and
 * value. Lookups in both directions search that one array through the base GetValue and GetName
 * helpers. Only one choice can be picked, and no dependencies are declared.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GenericThemeStyleborder_collapseResolver : GenericThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The first entry is empty, giving an unset option before collapse, separate and inherit.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("", ""),
			new ValuesItem("collapse", "collapse"),
			new ValuesItem("separate", "separate"),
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
