/*
 * Offers a fixed list of font category choices through IValuesResolver. It converts between names
 * and values with the base helpers GetValue and GetName, and declares no dependencies.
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
	internal sealed class DashboardOptionSDClassThemeStylesd_font_categoryResolver: DashboardOptionSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region Values resource identifiers
		/// <summary>
		/// The first entry is a pair of empty strings. In the others, the two strings differ only
		/// in case, for example headline and Headline, so lookups depend on which field each helper
		/// matches.
		/// </summary>
		private static ValuesItem[] m_values =
		{						new ValuesItem("", ""),
						new ValuesItem("headline", "Headline"),
						new ValuesItem("subheadline", "Subheadline"),
						new ValuesItem("body", "Body"),
						new ValuesItem("footnote", "Footnote"),
						new ValuesItem("caption1", "Caption1"),
						new ValuesItem("caption2", "Caption2")		}; 
		#endregion
		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Uses the same static table that GetValues returns, so both always agree on the seven
			// entries.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Returns false, so the categories are not reported as supporting non-exclusive use.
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
