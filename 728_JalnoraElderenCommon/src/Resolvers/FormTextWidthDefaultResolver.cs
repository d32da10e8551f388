/*
 * Computes a text control's default width: the character count on text forms, or else the measured
 * text width plus a border allowance. GetBorder is public and static, and
 * FormTextHeightDefaultResolver also uses it.
 */
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class FormTextWidthDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Fixed padding added on top of the two border widths whenever the control has a border.
		/// </summary>
		public const int EXTRA_SPACE = 7;
		/// <summary>
		/// Only BorderStyle 1 or 2 adds space; for example, BorderWidth 2 gives 2 * 2 + 7 = 11, and
		/// any other style gives 0.
		/// </summary>
		public static int GetBorder(IPropertyBag properties)
		{
			// The margins has to been taked in account onlye if the control has border.
			int borderStyle = properties.GetPropertyValue<int>("BorderStyle");
			if (borderStyle == 1 || borderStyle == 2)
				return properties.GetPropertyValue<int>("BorderWidth") * 2 + EXTRA_SPACE;

			return 0;
		}

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			string text = properties.GetPropertyValue<string>("Text");
			// A null Text fails at once, before FormType or Font is read.
			if (text != null)
			{
				string formType = properties.GetPropertyValue<string>("FormType");
				if (FormType.Text.ToString().Equals(formType))
				{
					// On text forms width is counted in characters, so "Hello" gives 5.
					value = text.Length;
					return true;
				}
				Font font = properties.GetPropertyValue<Font>("Font");
				if (font != null)
				{
					bool wrap = properties.GetPropertyValue<bool>("Wrap");
					// Wrap is passed to the measurement, so wrapped text may measure narrower than
					// a single line.
					value = TextMetrics.GetTextWidth(font, text, wrap) + GetBorder(properties);
					return true;
				}
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
