/*
 * Lets image properties be edited as plain URL text as well as image references. Conversion runs
 * in both directions, and only between the reference and string, CssString or JsonString; any
 * other type throws GxException. ConvertTo wraps a URL reference's text in url(...) unless it
 * already starts that way. ConvertFrom lets the base converter try first, then falls back to a URL
 * reference built from the raw text.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;
using System.ComponentModel;
using System.Globalization;
using System.Drawing.Design;
using Jalnora.ThemeEditor.Core.UI.Editors;
using Jalnora.ThemeEditor.Core.BL.Types;

namespace Jalnora.ThemeEditor.Core.BL.Converters
{
	internal class LocalizableImageUrlConverter : LocalizableImageConverter
	{
		public LocalizableImageUrlConverter()
		{
			// Sets the inherited CanCreateImage flag to false for every instance of this
			// converter.
			this.CanCreateImage = false;
        }

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(CssString) || destinationType == typeof(string) || destinationType == typeof(JsonString));
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(CssString) || sourceType == typeof(string) || sourceType == typeof(JsonString));
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (this.CanConvertTo(context, destinationType) == false)
				throw new GxException();

			if (value is LocalizableImageUrlReference)
			{
				string valueToString = value.ToString();

				// The prefix test ignores case: "img/a.png" becomes "url(img/a.png)", while
				// "URL(img/a.png)" comes back unchanged. The length check keeps Substring from
				// throwing on text shorter than four characters.
				if (valueToString.Length < ("url(").Length || (string.Compare(valueToString.Substring(0, ("url(").Length), "url(", true) != 0))
					return string.Format("url({0})", value.ToString());
				else
					return valueToString;
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// A null value passes this check, goes to the base converter and, with nothing to
			// wrap, comes back as null.
			if (value != null && this.CanConvertFrom(context, value.GetType()) == false)
				throw new GxException();

			object convertedObject = base.ConvertFrom(context, culture, value);

			// A null result, or a reference whose entity key is empty, means the base produced no
			// keyed reference, so the original text is kept as a URL reference instead.
			if (convertedObject == null || (convertedObject is LocalizableImageReference && ((LocalizableImageReference)convertedObject).EntityKey == EntityKey.Empty))
			{
				if (value != null)
					convertedObject = new LocalizableImageUrlReference(value.ToString());
			}

			return convertedObject;
		}
	}
}
