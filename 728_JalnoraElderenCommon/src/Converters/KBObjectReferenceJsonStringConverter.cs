/*
 * Renders a knowledge-base object reference as a JsonString, the only destination it reports
 * support for. A missing or empty-keyed reference becomes the context's configured none text, or
 * "(none)" if there is none. Otherwise, when a context is present, the text is the reference type,
 * a hyphen and the fully qualified name resolved in the context's model.
 */
using System;
using System.Globalization;
using System.ComponentModel;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Converters
{
	public class KBObjectReferenceJsonStringConverter : TypeConverter
	{
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(JsonString);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType != typeof(JsonString))
				return base.ConvertTo (context, culture, value, destinationType);

			KBObjectReference objRef = value as KBObjectReference;
			if (objRef == null || objRef.EntityKey == Udm.Framework.EntityKey.Empty)
			{
				var settings = KBObjectReferenceHelper.GetSettings(context);
				if (!string.IsNullOrEmpty(settings?.NoneText))
				    return new JsonString(settings.NoneText);
				else
                    return new JsonString("(none)");
			}

			if (context != null)
			{
				KBModel model = KBObjectReferenceHelper.GetModel(context);
                return new JsonString(string.Concat(objRef.Type, "-", objRef.GetFullQualifiedName(model)));
			}

			// A valid reference without a context has no model to resolve its name against, so
			// null is returned.
			return null;
		}
	}
}
