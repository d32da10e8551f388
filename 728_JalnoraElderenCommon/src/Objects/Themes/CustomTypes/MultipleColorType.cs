/*
 * Groups a theme style's four border color properties (top, right, bottom, left) into one
 * composite value, converted by MultipleColorConverter and painted by MultipleColorTypeEditor.
 */
using Jalnora.Common.Properties;
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	[Serializable]
	[CustomPropertyFeel(Suggest = false)]
	[TypeConverter(typeof(MultipleColorConverter))]
	[Editor(typeof(MultipleColorTypeEditor), typeof(UITypeEditor))]
	public class MultipleColorType : ThemeCompositeTypeBase
	{
		private static readonly string[] s_ColorProps = new string[] {"border_top_color", "border_right_color", "border_bottom_color", "border_left_color"};

		public MultipleColorType(ThemeStyle style)
			: base(style, s_ColorProps)
		{
		}
	}
}
