/*
 * Binds the box-shadow parts of a ThemeStyle (offsets, blur, spread, color, inset) into one
 * composite. Serialization is space-separated and in property order, with missing parts left out
 * instead of marked. Repeat is turned off, so one value is never copied to every part or collapsed
 * into one.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	[TypeConverter(typeof(MultipleBoxShadowConverter))]
	public class MultipleBoxShadowType : ThemeCompositeTypeBase
	{
		private static readonly string[] s_BoxShadowProps = new string[] {
				"h_boxshadow",
				"v_boxshadow",
				"boxblur",
				"boxspread",
				"boxshadow_color",
				"boxshadow_inset" };
		
        public MultipleBoxShadowType(ThemeStyle style) 
            : this(style, s_BoxShadowProps)
        {
        }

        public MultipleBoxShadowType(ThemeStyle style, string[] props)
            : base(style, props, false)
        {
        }

        /// <summary>
        /// These methods hide the base Serialize with new, so a caller holding a base-class
        /// reference still gets the base "_"-style output.
        /// </summary>
        public new object Serialize()
        {
            return Serialize(typeof(string));
        }

        public new object Serialize(Type destinationType)
        {
            if (m_PropertyObject == null)
                return string.Empty;
            
			StringBuilder sb = new StringBuilder();
            PropertyDescriptor[] descriptors = GetDescriptors();
            foreach (PropertyDescriptor pd in descriptors)
            {
                object value = pd.GetValue(m_PropertyObject);
                if (value != null)
                {
	                string text = null;
	                // Text is taken from ConvertTo for destinationType, then from ConvertToString,
	                // then from ToString, each with a context naming this composite.
	                if (pd.Converter != null)
	                {
		                TypeDescriptorContext ctx = new TypeDescriptorContext(pd, this);
		                if (pd.Converter.CanConvertTo(destinationType))
						{
			                object v = pd.Converter.ConvertTo(ctx, CultureInfo.CurrentCulture, value, destinationType);
							if (v != null)
								text = v.ToString();
						}
		                if (text == null)
							text = pd.Converter.ConvertToString(ctx, CultureInfo.CurrentCulture, value);
					}
					if (text == null)
						text = value.ToString();
					if (!string.IsNullOrEmpty(text))
	                    sb.AppendFormat("{0} ", FullTrim(text));
				}
            }

			// Missing values are skipped, not written as "_", and the trailing space is trimmed;
			// for example, only the two offsets set gives "2px 3px".
			return sb.ToString().Trim();
        }
	}
}
