/*
 * Exposes a fixed set of text decoration keywords via IValuesResolver. Conversions in both
 * directions pass the static table to helpers inherited from the theme style resource base.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	internal sealed class TextBlockClassThemeStyletext_decorationResolver :
		TextBlockClassThemeStyleResourceResolverBase,
		IValuesResolver
	{
		/// <summary>
		/// Six entries shared by all instances, in the order GetValues yields them: an empty pair,
		/// then none, underline, overline, line-through and blink, each repeated in both arguments.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("underline", "underline"),
			new ValuesItem("overline", "overline"),
			new ValuesItem("line-through", "line-through"),
			new ValuesItem("blink", "blink")
		};

		/// <summary>
		/// The property bag is ignored, and every call returns one shared array instance.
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
