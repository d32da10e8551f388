/*
 * Wraps a two-value button border style, converts it from a string or the enum and to a string,
 * and offers the enum's values as an exclusive drop-down list.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.SDT;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[CustomPropertyFeel(Suggest = true)]
	[TypeConverter(typeof(HtmlBorderStyleTypeConverter))]
	public class HtmlBtnBorderStyle
	{
		public enum BorderStyle
		{
			Standard,
			Rounded
		}

		private BorderStyle m_style;

		public BorderStyle Style
		{
			set { m_style = value; }
			get { return m_style; }
		}
		public HtmlBtnBorderStyle() { }
		public HtmlBtnBorderStyle(BorderStyle style)
		{
			m_style = style;
		}

		public override string ToString()
		{
			return m_style.ToString();
		}

	}

	internal class HtmlBorderStyleTypeConverter : TypeConverter
	{

		/// <summary>
		/// Enum converter used only to supply the standard values for the drop-down list.
		/// </summary>
		TypeConverter m_valuesConverter = TypeDescriptor.GetConverter(typeof(HtmlBtnBorderStyle.BorderStyle));

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(string) || sourceType == typeof(HtmlBtnBorderStyle.BorderStyle));
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			// Conversion to string falls to the base converter, which uses ToString and so yields
			// the enum name.
			return (destinationType == typeof(string));
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if (value is HtmlBtnBorderStyle.BorderStyle)
			{
				return new HtmlBtnBorderStyle((HtmlBtnBorderStyle.BorderStyle)value);
			}

			if (value is string)
			{
				HtmlBtnBorderStyle.BorderStyle style = HtmlBtnBorderStyle.BorderStyle.Standard;

				// "rounded" matches in any letter case; every other string, including an empty
				// one, gives Standard.
				if (((string)value).ToLower() == "rounded")
				{
					style = HtmlBtnBorderStyle.BorderStyle.Rounded;
				}

				return new HtmlBtnBorderStyle(style);
			}

			// Any other input type gets a default instance, whose style is Standard, the enum's
			// zero value.
			return new HtmlBtnBorderStyle();
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return m_valuesConverter.GetStandardValues(context);
		}



	}

}
