/*
 * Serves a fixed list of vertical-align choices. GetValues ignores its property bag and returns
 * the static array itself, so every caller sees the same list. GetValueFromName and
 * GetNameFromValue search that array through the base GetValue and GetName helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ActionGroupClassThemeStylevertical_alignResolver : Jalnora.Elderen.Resolvers.ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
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
		/// Nine entries, each pairing one string with itself: a pair of empty strings, then eight
		/// alignment keywords.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""),new ValuesItem("baseline", "baseline"),new ValuesItem("sub", "sub"),new ValuesItem("super", "super"),new ValuesItem("top", "top"),new ValuesItem("text-top", "text-top"),new ValuesItem("middle", "middle"),new ValuesItem("bottom", "bottom"),new ValuesItem("text-bottom", "text-bottom")};

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
