/*
 * Supplies the vertical alignment keywords for the grid theme style as a nine-entry fixed table.
 * It holds a __NoAccess.Value entry with empty text, then eight CSS keywords, each used as both
 * members of its pair.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FreeStyleGridClassThemeStylevertical_alignResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static ValuesItem [] m_values =
		{
			new ValuesItem(__NoAccess.Value, ""),
			new ValuesItem("baseline", "baseline"),
			new ValuesItem("sub", "sub"),
			new ValuesItem("super", "super"),
			new ValuesItem("top", "top"),
			new ValuesItem("text-top", "text-top"),
			new ValuesItem("middle", "middle"),
			new ValuesItem("bottom", "bottom"),
			new ValuesItem("text-bottom", "text-bottom"),
		};

		/// <summary>
		/// The list is static and propertyBag is not read, so it never varies with other settings.
		/// </summary>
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
