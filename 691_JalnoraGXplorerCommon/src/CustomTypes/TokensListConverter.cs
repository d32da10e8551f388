/*
 * Converts TokensList values for the property grid. It writes their JSON text and reads it back,
 * taking the model from the descriptor context.
 */
using System;

using Jalnora.Common.Properties;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Common.Language;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.GXplorer.Common.CustomTypes
{
	public class TokensListConverter : TypeConverter
	{

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return false;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return false;
		}


		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(string) ||
				sourceType == typeof(KMString) ||
				sourceType == typeof(StringStorage));
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string) ||
				destinationType == typeof(KMString) ||
				destinationType == typeof(StringStorage));
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			TokensList list = value as TokensList;
			if (list == null)
			{
				// Null, or a value of another type, is replaced by an empty list, so its
				// serialized form is written.
				list = new TokensList(PropertyContextHelper.GetModel(context));
			}

			if (destinationType == typeof(string))
			{
				return list.ToString();
			}
			else if ((destinationType == typeof(KMString)) || (destinationType == typeof(StringStorage)))
			{
				// KMString and StringStorage destinations get a plain string here, not wrapped
				// objects as in the other converters.
				return list.ToString();
			}

			return null;
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value == null || value.ToString().Trim().Length == 0)
			{
				// Empty or blank text gives an empty list bound to the context's model, not null.
				return new TokensList(PropertyContextHelper.GetModel(context));
			}

			// Any other text is deserialized as a JSON token list by the TokensList constructor.
			return new TokensList(PropertyContextHelper.GetModel(context), value.ToString());
		}
	}
}
