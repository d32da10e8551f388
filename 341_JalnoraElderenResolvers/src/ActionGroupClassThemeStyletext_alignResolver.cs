/*
 * Serves a fixed list of text-align choices. GetValues ignores its property bag and returns the
 * static array itself, and both name and value lookups pass that array to the base GetValue and
 * GetName helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ActionGroupClassThemeStyletext_alignResolver : Jalnora.Elderen.Resolvers.ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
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
		/// Five entries: a pair of empty strings, then left, right, center and justify.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("left", "left"),new ValuesItem("right", "right"),new ValuesItem("center", "center"),new ValuesItem("justify", "justify")};

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
