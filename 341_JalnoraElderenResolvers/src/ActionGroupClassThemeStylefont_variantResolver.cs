/*
 * Serves a fixed list of font-variant choices. GetValues ignores its property bag and returns the
 * static table, and both lookups pass that same table to the base GetValue and GetName helpers, so
 * all three answer from one list.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ActionGroupClassThemeStylefont_variantResolver : Jalnora.Elderen.Resolvers.ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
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
		/// <summary>
		/// Three entries, each pairing a string with itself.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""),new ValuesItem("normal", "normal"),new ValuesItem("small-caps", "small-caps")};

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
