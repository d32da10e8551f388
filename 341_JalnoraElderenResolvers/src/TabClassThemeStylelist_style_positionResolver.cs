/*
 * Holds the list-style-position keywords in a static table. GetValues returns that table as is,
 * ignoring the property bag, and both conversions hand the same table to the base-class GetValue
 * and GetName helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStylelist_style_positionResolver : TabClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		#endregion

		#region IResolver Members

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

		#region Non public methods

		#endregion

		#region Non-public members

		/// <summary>
		/// Three entries: an empty pair, then inside and outside, each repeated in both arguments.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
        {
			new ValuesItem("", ""),
			new ValuesItem("inside", "inside"),
			new ValuesItem("outside", "outside")
        };

		#endregion
	}
}
