/*
 * Offers a fixed list of border style choices through IValuesResolver. It converts between their
 * names and values with the base helpers GetValue and GetName, and declares no dependencies.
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
	internal sealed class DashboardOptionSDClassThemeStylesd_border_styleResolver: DashboardOptionSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region Values resource identifiers
		/// <summary>
		/// In each entry the two strings are identical, and the first entry is a pair of empty
		/// strings. GetValues returns this static array itself rather than a copy.
		/// </summary>
		private static ValuesItem[] m_values =
		{						new ValuesItem("", ""),
						new ValuesItem("none", "none"),
						new ValuesItem("dotted", "dotted"),
						new ValuesItem("dashed", "dashed"),
						new ValuesItem("solid", "solid"),
						new ValuesItem("double", "double")		}; 
		#endregion
		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Looks the name up in the same table that GetValues exposes, so both see the same six
			// entries.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Returns false, so these values are not reported as supporting non-exclusive use.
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
