/*
 * Binds the four border properties of a ThemeStyle into one composite value. Its converter exposes
 * them as sub-properties, creates the composite for the edited style and serializes it back to
 * text. Values pass through each property descriptor's converter, as in
 * DimensionCompositeTypeBase.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	[TypeConverter(typeof(MultipleBorderConverter))]
	public class MultipleBorderType : ThemeCompositeTypeBase
	{
		private static readonly string[] s_BorderProps = new string[] {
				"border_top",
				"border_right",
				"border_bottom",
				"border_left" };
		
        /// <summary>
        /// Creates a MultipleBorderType object, with the default border properties.
        /// </summary>
        /// <param name="style"></param>
        public MultipleBorderType(ThemeStyle style) 
            : this(style, s_BorderProps)
        {
        }

        /// <summary>
        /// Create a MultipleBorderType object, receiving the border properties list on the parameters.
        /// </summary>
        /// <param name="style"></param>
        /// <param name="props"></param>
        public MultipleBorderType(ThemeStyle style, string[] props) : base(style, props)
        {
        }
	}

	public class MultipleBorderConverter : StringConverter
	{
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, System.Attribute[] attributes)
		{
			return TypeDescriptor.GetProperties(value, false);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// An instance that is not a ThemeStyle gives a composite with no style, and its
			// Serialize returns an empty string.
			MultipleBorderType type = CreateObject(context.Instance as ThemeStyle);
			type.StringValue = value != null ? value.ToString() : null;
			return type;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && (value is string))
			{
				return value;
			}

			if (destinationType == typeof(string) && (value is MultipleBorderType))
			{
				MultipleBorderType type = (MultipleBorderType)value;
				return type.Serialize();
			}

			return null;
		}

		/// <summary>
		/// Subclasses can override this to bind a different list of properties.
		/// </summary>
		protected virtual MultipleBorderType CreateObject(ThemeStyle style)
		{
			return new MultipleBorderType(style);
		}
	}
}
