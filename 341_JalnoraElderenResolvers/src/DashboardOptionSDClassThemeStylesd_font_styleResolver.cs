/*
 * Offers a fixed list of font style choices through IValuesResolver. It converts between names and
 * values with the base helpers GetValue and GetName, and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DashboardOptionSDClassThemeStylesd_font_styleResolver: DashboardOptionSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region Values resource identifiers
		/// <summary>
		/// There are three entries, with identical name and value strings. The first entry is a
		/// pair of empty strings.
		/// </summary>
		private static ValuesItem[] m_values =
		{						new ValuesItem("", ""),
						new ValuesItem("normal", "normal"),
						new ValuesItem("italic", "italic")		}; 
		#endregion
		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Searches the same static table that GetValues returns.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Returns false, so the styles are not reported as supporting non-exclusive use.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
