/*
 * Offers a fixed list of border style keywords through IValuesResolver. GetValues hands out a
 * static table, and both conversions pass that same table to the GetValue and GetName helpers
 * inherited from the base.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	internal sealed class TextBlockClassThemeStyleborder_styleResolver :
		TextBlockClassThemeStyleResourceResolverBase,
		IValuesResolver
	{
		/// <summary>
		/// All instances share this table, and the order here is the order GetValues returns. It
		/// holds ten entries: an empty pair first, then nine keywords, each given as the same
		/// string twice.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("dotted", "dotted"),
			new ValuesItem("dashed", "dashed"),
			new ValuesItem("solid", "solid"),
			new ValuesItem("double", "double"),
			new ValuesItem("groove", "groove"),
			new ValuesItem("ridge", "ridge"),
			new ValuesItem("inset", "inset"),
			new ValuesItem("outset", "outset")
		};

		/// <summary>
		/// The property bag is ignored, and each call returns the same array instance.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag)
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

		public bool GetNonExclusiveValuesSupported ()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
