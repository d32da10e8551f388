/*
 * Enter-effect composite bound to four enter_effect properties, edited through
 * MultipleEffectTypeEditor with suggestions turned off.
 */
using System.ComponentModel;
using System.Drawing.Design;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	[TypeConverter(typeof(MultipleEnterEffectConverter))]
	[CustomPropertyFeel(Suggest = false)]
	[System.ComponentModel.Editor(typeof(MultipleEffectTypeEditor), typeof(UITypeEditor))]
    public class MultipleEnterEffectType : MultipleEffectType
	{
        private static readonly string[] s_EnterEffectProps = new string[]
			{
				"enter_effect",
				"enter_effect_length",
				"enter_effect_duration",
				"enter_effect_opacity"
			};
        public MultipleEnterEffectType(ThemeStyle style)
            : base(style, s_EnterEffectProps)
		{
            // Must match an entry of s_EnterEffectProps, or Serialize never converts the name
            // value to its enum name.
            m_effectNameProperty = "enter_effect";
		}

	}
}
