/*
 * Defines a composite resolver that depends on enter_effect and its length, duration and opacity,
 * plus the enter_effect choice resolver. The choice resolver offers six effects and defaults to
 * "gx_fade" without reading the bag. So it declares no dependencies, unlike the close effect,
 * whose default reads enter_effect.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FormClassThemeStyleenter_effect_compositeResolver : FormClassThemeStyleResourceResolverBase
	{
		static string[] m_dependencies = new string[] { "enter_effect", "enter_effect_length", "enter_effect_duration", "enter_effect_opacity" };
		public string[] GetDependencies() {return m_dependencies;}
	}

	/// <summary>
	/// Defines the property 'EnterEffect' used in the enter_effect component.
	/// </summary>
	internal sealed class FormClassThemeStyleenter_effectResolver : FormClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Each entry pairs a gx_ code, the form the default and the close effect's mapping use,
		/// with a readable label. The list matches the close effect's list entry for entry.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("gx_push_down", "Push Down"),
				new ValuesItem("gx_push_up", "Push Up"),
				new ValuesItem("gx_push_left", "Push Left"),
				new ValuesItem("gx_push_right", "Push Right"),
				new ValuesItem("gx_fade", "Fade"),
				new ValuesItem("gx_none", "None")
			};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Always "gx_fade" with true, and the close effect's default carries this over as
			// "gx_fade".
			value = "gx_fade";
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }

		public string[] GetDependencies() { return null; }
	}
}
