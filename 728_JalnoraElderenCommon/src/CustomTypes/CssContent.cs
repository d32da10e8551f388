/*
 * Wraps CSS text. Its converter builds it from a string and turns it back into either plain text
 * or a single-quoted form when the destination is CssString.
 */
using System;
using System.ComponentModel;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(Jalnora.Elderen.Common.CustomTypes.CssContentConverter))]
	public class CssContent
	{
		private string m_content = string.Empty;

		public CssContent()
		{
		}

		/// <summary>
		/// Creates a new CssContent instance with the given content.
		/// </summary>
		public CssContent(string content)
		{
			this.Content = content;
		}

		/// <summary>
		/// Gets or sets the CSS content.
		/// </summary>
		public string Content
		{
			get { return m_content;}
			set { m_content = value;}
		}

		/// <summary>
		/// Gets the CSS content string representation.
		/// </summary>
		public override string ToString()
		{
			return m_content;
		}
	}
}

namespace Jalnora.Elderen.Common.CustomTypes
{
	public class CssContentConverter : System.ComponentModel.StringConverter
	{

		public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string);
		}

		public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || destinationType == typeof(CssString);
		}

		/// <summary>
		/// Example: content a{} becomes 'a{}' for CssString and a{} for string. A null value or any
		/// other destination gives null.
		/// </summary>
		public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			object result = null;
			if (value != null)
			{
				if (destinationType == typeof(Jalnora.Elderen.Common.CustomTypes.CssString))
				{
					result = "'" + value.ToString() + "'";
				}
				else if (destinationType == typeof(string))
				{
					result = value.ToString();
				}
			}
			return result;
		}

		/// <summary>
		/// Non-string input yields null. Subclasses can override CreateType to return a different
		/// wrapper for the same text.
		/// </summary>
		public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			object result = null;
			if (value != null && value.GetType() == typeof(string))
			{
				result = this.CreateType(value.ToString());
			}
			return result;
		}

		protected virtual object CreateType(string content)
		{
			return new CssContent(content);
		}
	}
}
