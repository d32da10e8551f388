/*
 * Resolves a Yes/No property whose stored values equal their display names, defaulting to "Yes".
 * It is visible unless REMOTE_CALLS is NEVER, and REMOTE_CALLS, the one property IsVisible reads,
 * is its only dependency.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVAAUTORELOADResolver : JAVAResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "REMOTE_CALLS", "NEVER") == 0)
				return false;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return m_dependencies; }

		/// <summary>
		/// Value and name are the same string here, so GetValueFromName and GetNameFromValue map
		/// each entry onto itself.
		/// </summary>
		private static ValuesItem[] m_values ={
				              new ValuesItem("Yes","Yes"),
				              new ValuesItem("No","No")
			              };

		private static string[] m_dependencies = { "REMOTE_CALLS" };
	}
}
