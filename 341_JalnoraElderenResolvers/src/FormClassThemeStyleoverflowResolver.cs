/*
 * Offers an exclusive choice for overflow: empty, visible, hidden, scroll or auto. Name and value
 * match in each entry, so the base helpers map each entry to itself in both directions.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'Overflow' used in the overflow component.
	/// </summary>
	internal sealed class FormClassThemeStyleoverflowResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Shared by all instances; GetValues returns this very array, so callers must not write
		/// into it.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
			{ 
				new ValuesItem("", ""),
				new ValuesItem("visible", "visible"),
				new ValuesItem("hidden", "hidden"),
				new ValuesItem("scroll", "scroll"),
				new ValuesItem("auto", "auto")
			};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }

		public string[] GetDependencies() { return null; }
	}
}
