/*
 * Offers an exclusive choice for position: empty, static, relative, absolute, fixed or inherit.
 * Each entry uses the same text for name and value, and both lookup directions use the base
 * helpers on this array.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'Position' used in the position component.
	/// </summary>
	internal sealed class FormClassThemeStylepositionResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Static and shared; GetValues hands out this array itself, so a change by one caller is
		/// seen by all.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
			{ 
				new ValuesItem("", ""),
				new ValuesItem("static", "static"),
				new ValuesItem("relative", "relative"),
				new ValuesItem("absolute", "absolute"),
				new ValuesItem("fixed", "fixed"),
				new ValuesItem("inherit", "inherit")
			};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }

		public string[] GetDependencies() { return null; }
	}
}
