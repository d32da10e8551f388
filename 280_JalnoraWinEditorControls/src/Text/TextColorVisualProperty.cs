/*
 * Converts between the stored TextColor value and the Color shown in the editor. Lime is the
 * fallback in both directions when the input is not of the expected type.
 */
namespace Jalnora.WinEditor.Controls.Text
{
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Framework.Commands;
	using Jalnora.Common.Helpers.Reflection;
	using Jalnora.Common.Helpers.Strings;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Parts.Form;
	using Jalnora.WinEditor.Controls.Windows;
	using System.Drawing;
	using System.Windows.Forms;

	internal class TextColorVisualProperty : VisualProperty
	{
		public TextColorVisualProperty(string internalName, string visualName)
			: base(internalName, visualName)
		{
		}

		public override object ToVisibleValue(object value, KBModel model)
		{
			TextColor textColor = value as TextColor;
			// A null value, or a value that is not a TextColor, is shown as Lime, the same default
			// ForeColor that TextRootForm uses.
			if (textColor == null)
				return Color.Lime;

			return textColor.Color;
		}

		public override object FromVisibleValue(object value)
		{
			Color color;
			// Any value that is not a Color, including null, is stored as Lime, so the property
			// always ends up holding a TextColor.
			if (value is Color)
				color = (Color)value;
			else
				color = Color.Lime;

			return new TextColor(color);
		}
	}
}
