/*
 * Offers a fixed list of border style keywords for a button theme property and converts between
 * entries through the base class. GetValues hands out the static list whatever property bag is
 * passed, while GetValueFromName and GetNameFromValue pass that same list to the base GetValue and
 * GetName helpers.
 */
using System.Collections.Generic;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ButtonClassThemeStyleborder_styleResolver : ButtonClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Ten pairs; the leading empty pair gives a blank setting its own entry in the list.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("dotted", "dotted"),
			new ValuesItem("dashed", "dashed"),
			new ValuesItem("solid", "solid"),
			new ValuesItem("double", "double"),
			new ValuesItem("groove", "groove"),
			new ValuesItem("ridge", "ridge"),
			new ValuesItem("inset", "inset"),
			new ValuesItem("outset", "outset") };

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}
		/// <summary>
		/// Reports false and GetDependencies reports null, so this list declares no other property
		/// it depends on.
		/// </summary>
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
