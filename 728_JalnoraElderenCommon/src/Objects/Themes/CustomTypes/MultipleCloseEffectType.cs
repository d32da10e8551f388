/*
 * Declares the close-effect composite, bound to four close_effect properties, together with the
 * converters for both enter and close effects. Each converter overrides only CreateObject, so
 * MultipleEffectConverter builds the matching subtype.
 */
using System.ComponentModel;
using System.Drawing.Design;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
    [TypeConverter(typeof(MultipleCloseEffectConverter))]
	[CustomPropertyFeel(Suggest = false)]
	[System.ComponentModel.Editor(typeof(MultipleEffectTypeEditor), typeof(UITypeEditor))]
    public class MultipleCloseEffectType : MultipleEffectType
    {
        private static readonly string[] s_CloseEffectProps = new string[]
			{
				"close_effect",
				"close_effect_length",
				"close_effect_duration",
				"close_effect_opacity"
			};
        public MultipleCloseEffectType(ThemeStyle style)
            : base(style, s_CloseEffectProps)
        {
            // Names which of the four properties holds the effect name, so that
            // MultipleEffectType.Serialize converts its value through the effect-name enumeration.
            m_effectNameProperty = "close_effect";
        }
    }

    /// <summary>
    /// Although it sits in this file, this converter produces MultipleEnterEffectType.
    /// </summary>
    public class MultipleEnterEffectConverter : MultipleEffectConverter
    {
        protected override MultipleEffectType CreateObject(ThemeStyle style)
        {
            return new MultipleEnterEffectType(style);
        }

    }

    public class MultipleCloseEffectConverter : MultipleEffectConverter
    {
        protected override MultipleEffectType CreateObject(ThemeStyle style)
        {
            return new MultipleCloseEffectType(style);
        }
    }
}
