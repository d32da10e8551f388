/*
 * Offers a fixed choice list for border collapse. The static m_values table feeds GetValues, and
 * lookups in both directions between names and values go through the base class helpers GetValue
 * and GetName.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FreeStyleGridClassThemeStyleborder_collapseResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The leading entry pairs __NoAccess.Value with empty text, and the order here is the
		/// order callers receive.
		/// </summary>
		private static ValuesItem [] m_values =
		{
			new ValuesItem(__NoAccess.Value, ""),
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
