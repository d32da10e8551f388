/*
 * Offers an exclusive choice for float: empty, none, left or right. Each entry's name and value
 * are the same text, and the base helpers resolve lookups in both directions.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'Float' used in the float component.
	/// </summary>
	internal sealed class FormClassThemeStylefloatResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Static and shared by every instance; GetValues returns it directly, not a copy.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
			{ 
				new ValuesItem("", ""),
				new ValuesItem("none", "none"),
				new ValuesItem("left", "left"),
				new ValuesItem("right", "right")
			};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }

		public string[] GetDependencies() { return null; }
	}
}
