/*
 * Serves a fixed list of text-transform choices. GetValues ignores its property bag and returns
 * the shared static array, and both lookups pass that array to the base GetValue and GetName
 * helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ActionGroupClassThemeStyletext_transformResolver : Jalnora.Elderen.Resolvers.ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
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
		/// Five entries, each pairing a string with itself, led by a pair of empty strings.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""),new ValuesItem("none", "none"),new ValuesItem("capitalize", "capitalize"),new ValuesItem("uppercase", "uppercase"),new ValuesItem("lowercase", "lowercase")};

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
