/*
 * Builds the enter and close effect defaults of a theme style. The abstract base takes the owning
 * ThemeStyle and lets a subclass create the matching MultipleEffectType for it. It reports the
 * four effect property names given to its constructor as dependencies, so the default follows
 * changes to any of them.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public abstract class EffectDefaultResolver : IDefaultResolver
	{
		private string EffectName { get; set; }
		private string EffectLength { get; set; }
		private string EffectDuration { get; set; }
		private string EffectOpacity { get; set; }

		protected EffectDefaultResolver(string effectName, string effectLength, string effectDuration, string effectOpacity)
		{
			EffectName = effectName;
			EffectLength = effectLength;
			EffectDuration = effectDuration;
			EffectOpacity = effectOpacity;
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// If the owner is not a ThemeStyle, CreateObject receives null.
			ThemeStyle themeStyle = (properties as PropertyManager).Owner as ThemeStyle;

			value = CreateObject(themeStyle);

			return true;
		}

		/// <summary>
		/// Subclasses return the effect object for the style, and the base always reports it as a
		/// resolved default.
		/// </summary>
		protected abstract MultipleEffectType CreateObject(ThemeStyle style);

		public string[] GetDependencies()
		{
			return new string[] { EffectName, EffectLength, EffectDuration, EffectOpacity };
		}

	}

	public class EnterEffectDefaultResolver : EffectDefaultResolver
	{
		/// <summary>
		/// Passes the enter_effect property names in the order name, length, duration, opacity.
		/// </summary>
		public EnterEffectDefaultResolver ()
			: base ("enter_effect", "enter_effect_length", "enter_effect_duration", "enter_effect_opacity")
		{ }

		protected override MultipleEffectType CreateObject(ThemeStyle style)
		{
			return new MultipleEnterEffectType(style);
		}
	}
	public class CloseEffectDefaultResolver : EffectDefaultResolver
	{
		public CloseEffectDefaultResolver()
			: base("close_effect", "close_effect_length", "close_effect_duration", "close_effect_opacity")
		{ }

		protected override MultipleEffectType CreateObject(ThemeStyle style)
		{
			return new MultipleCloseEffectType(style);
		}
	}
}
