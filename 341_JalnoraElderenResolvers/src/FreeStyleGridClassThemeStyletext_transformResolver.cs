/*
 * Defines the text transform choices none, capitalize, uppercase and lowercase, after a
 * __NoAccess.Value entry with empty text. Listing and two-way conversion both go through the one
 * static m_values table.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FreeStyleGridClassThemeStyletext_transformResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static ValuesItem [] m_values =
		{
			new ValuesItem(__NoAccess.Value, ""),
			new ValuesItem("none", "none"),
			new ValuesItem("capitalize", "capitalize"),
			new ValuesItem("uppercase", "uppercase"),
			new ValuesItem("lowercase", "lowercase"),
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		/// <summary>
		/// Value-to-name conversion delegates to the base GetName over the same table.
		/// </summary>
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
