/*
 * Offers a five-entry list of choices defaulting to "default", with lookups over the static array
 * and no dependencies of its own.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class TableSDClassThemeStyleSDScrollIndicatorsVisibilityResolver : TableSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "default";
			return true;
		}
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
		/// <summary>
		/// The "none" value here is the one the scroll indicators style resolver compares against
		/// to make itself inapplicable. Labels differ from values only in capitals, apart from the
		/// "Platform Default" wording.
		/// </summary>
		static ValuesItem[] m_values =
						{
						new ValuesItem("default", "Platform Default"),
						new ValuesItem("both", "Both"),
						new ValuesItem("horizontal", "Horizontal"),
						new ValuesItem("vertical", "Vertical"),
						new ValuesItem("none", "None")
						};
	}
}
