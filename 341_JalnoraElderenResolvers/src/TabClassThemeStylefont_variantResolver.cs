/*
 * Holds the font-variant keywords in a static table that GetValues returns unchanged, ignoring the
 * property bag. Both conversions pass this same table to the base-class GetValue and GetName
 * helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStylefont_variantResolver : TabClassThemeStyleResourceResolverBase, IValuesResolver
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
		/// Three entries: an empty pair, then normal and small-caps, each with matching arguments.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
        {
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("small-caps", "small-caps")
        };

		#endregion
	}
}
