/*
 * Type converter that lets a property grid show a MultipleBoxShadowType as an expandable string.
 * Converting from any value builds a new instance for the ThemeStyle being edited and stores the
 * value's text in StringValue. Converting to a string, CssString or CssStringDesigner hands the
 * requested type to the instance's Serialize. Subclasses change only CreateObject to produce a
 * different shadow type.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Reflection;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.Layout;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	public class MultipleBoxShadowConverter : StringConverter
	{
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
            return true;
		}

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, System.Attribute[] attributes)
		{
			// Passing false for noCustomTypeDesc lets any custom type descriptor on the value
			// supply its properties, and these become the expandable sub-entries.
			return TypeDescriptor.GetProperties(value, false);
		}

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) ||
                   destinationType == typeof(CssString) ||
                   destinationType == typeof(CssStringDesigner);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var obj = CreateObject(context.Instance as ThemeStyle);
            obj.StringValue = value != null ? value.ToString() : null;
            return obj;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // A plain string passes through unchanged, and any other value that is not a
            // MultipleBoxShadowType yields null.
            if (destinationType == typeof(string) && value is string)
            {
                return value;
            }
            else if (value is MultipleBoxShadowType)
            {
                return ((MultipleBoxShadowType)value).Serialize(destinationType);
            }

            return null;
        }

        /// <summary>
        /// Override point for subclasses; ConvertFrom calls it to create each new instance.
        /// </summary>
        protected virtual MultipleBoxShadowType CreateObject(ThemeStyle style)
        {
            return new MultipleBoxShadowType(style);
        }
    }
}
