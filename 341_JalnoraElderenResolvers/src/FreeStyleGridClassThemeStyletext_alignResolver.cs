/*
 * Offers the text alignment keywords left, right, center and justify, with a __NoAccess.Value
 * entry first. All of them come from one static table that GetValues and the base conversion
 * helpers read.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FreeStyleGridClassThemeStyletext_alignResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static ValuesItem [] m_values =
		{
			new ValuesItem(__NoAccess.Value, ""),
			new ValuesItem("left", "left"),
			new ValuesItem("right", "right"),
			new ValuesItem("center", "center"),
			new ValuesItem("justify", "justify"),
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Name-to-value conversion is done by the base GetValue over m_values.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Returns false because non-exclusive values are unsupported.
		/// </summary>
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
