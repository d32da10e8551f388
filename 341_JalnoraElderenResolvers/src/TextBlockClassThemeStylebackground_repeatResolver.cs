/*
 * Provides the background repeat keywords as one fixed list with an empty entry first. It
 * translates names to values and back through the base GetValue and GetName helpers.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStylebackground_repeatResolver: TextBlockClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// One static array shared by every instance; GetValues hands back this reference directly,
		/// so callers see the same five entries.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("", ""),
            new ValuesItem("repeat", "repeat"),
            new ValuesItem("repeat-x", "repeat-x"),
            new ValuesItem("repeat-y", "repeat-y"),
            new ValuesItem("no-repeat", "no-repeat"),
		};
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
