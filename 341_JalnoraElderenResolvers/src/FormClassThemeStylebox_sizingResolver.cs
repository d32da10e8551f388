/*
 * Offers an exclusive choice for box sizing: empty, inherit, border-box or content-box. Lookups in
 * both directions go through the base helpers over the same array, where name equals value.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'BoxSizing' used in the box_sizing component.
	/// </summary>
	internal sealed class FormClassThemeStylebox_sizingResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Static and shared; GetValues returns this exact array, so a caller that changes it
		/// changes every later result.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
			{ 
				new ValuesItem("", ""),
				new ValuesItem("inherit", "inherit"),
				new ValuesItem("border-box", "border-box"),
				new ValuesItem("content-box", "content-box")
			};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }

		public string[] GetDependencies() { return null; }
	}
}
