/*
 * Keeps the list-style-type keywords in one static table shared by all instances. GetValues
 * returns it without consulting the property bag, and the name and value conversions pass it to
 * the base-class GetValue and GetName helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStylelist_style_typeResolver : TabClassThemeStyleResourceResolverBase, IValuesResolver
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

		/// <summary>
		/// Returns null, not an empty array, so callers must handle the null case.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

		#region Non public methods

		#endregion

		#region Non-public members

		/// <summary>
		/// Nine entries: an empty pair first, then eight keywords, each used for both arguments.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
        {
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("disc", "disc"),
			new ValuesItem("circle", "circle"),
			new ValuesItem("square", "square"),
			new ValuesItem("decimal", "decimal"),
			new ValuesItem("lower-roman", "lower-roman"),
			new ValuesItem("upper-roman", "upper-roman"),
			new ValuesItem("lower-alpha", "lower-alpha")
        };

		#endregion
	}
}
