/*
 * Defines a composite resolver that depends on close_effect and its length, duration and opacity,
 * plus the close_effect choice resolver. The latter offers six effects and picks its default from
 * enter_effect. Push directions are reversed, so up becomes down and left becomes right, while
 * fade and none carry over unchanged.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FormClassThemeStyleclose_effect_compositeResolver : FormClassThemeStyleResourceResolverBase
	{
		static string[] m_dependencies = new string[] { "close_effect", "close_effect_length", "close_effect_duration", "close_effect_opacity" };
		public string[] GetDependencies() {return m_dependencies;}
	}

	/// <summary>
	/// Defines the property 'CloseSEffect' used in the close_effect component.
	/// </summary>
	internal sealed class FormClassThemeStyleclose_effectResolver : FormClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Lists enter_effect because GetDefaultValue reads it to choose the close effect.
		/// </summary>
		static string[] m_dependencies = new string[] {"enter_effect"};
		static ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("gx_push_down", "Push Down"),
				new ValuesItem("gx_push_up", "Push Up"),
				new ValuesItem("gx_push_left", "Push Left"),
				new ValuesItem("gx_push_right", "Push Right"),
				new ValuesItem("gx_fade", "Fade"),
				new ValuesItem("gx_none", "None")
			};

		/// <summary>
		/// Tests enter_effect against each effect in turn, and the first match returns true. For
		/// example, enter_effect "gx_push_right" yields "gx_push_left".
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "enter_effect", "gx_push_up") == 0)
			{
				value = "gx_push_down";
				return true;
			}
			if (TypedCompare(propertyBag, "enter_effect", "gx_push_down") == 0)
			{
				value = "gx_push_up";
				return true;
			}
			if (TypedCompare(propertyBag, "enter_effect", "gx_push_right") == 0)
			{
				value = "gx_push_left";
				return true;
			}
			if (TypedCompare(propertyBag, "enter_effect", "gx_push_left") == 0)
			{
				value = "gx_push_right";
				return true;
			}
			if (TypedCompare(propertyBag, "enter_effect", "gx_fade") == 0)
			{
				value = "gx_fade";
				return true;
			}
			if (TypedCompare(propertyBag, "enter_effect", "gx_none") == 0)
			{
				value = "gx_none";
				return true;
			}

			// When enter_effect matches none of the six effects, the value falls back to "gx_fade"
			// but the method returns false.
			value = "gx_fade";
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }

		public string[] GetDependencies() { return m_dependencies; }
	}
}
