/*
 * Turns knowledge-base object references into SpecString values. The Package registers it with
 * KBObjectReferenceConverter. ConvertTo returns null for any target other than SpecString, and
 * SpecString.Default when the value is not a KBObjectReference. A reference with a missing or
 * non-positive id becomes an empty "object" SpecString. Otherwise the qualified name is resolved
 * against the context's model and formatted for Prolog.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Converters;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Elderen.Common;
using System;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Packages.Specifier
{
    public class KBObjectToSpecStringConverter : TypeConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return (destinationType == typeof(SpecString));
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            KBObjectReference objRef = value as KBObjectReference;
            // The target type is checked before the null reference, so a wrong target yields null
            // even when the value is also null.
            if (destinationType != typeof(SpecString)) 
                return null;

            if (objRef == null) 
                return SpecString.Default;

            string item = null;
            // The model is read from the context only for a usable key, so unsaved references (id
            // 0 or less) never touch it.
            if (objRef.EntityKey == null || objRef.EntityKey.Id <= 0)
                item = string.Empty;
            else
            {
                KBModel model = ConverterHelper.GetModelFromContext(context);
                try
                {
                    item = KBObjectHelper.ConvertObjectReferenceForType<SpecString>(objRef.EntityKey.Type, KBObjectHelper.QualifiedNameForProlog(objRef.GetFullQualifiedName(model)));
                }
                catch
                {
                    // A failure while resolving or formatting the name is swallowed and reported
                    // as null instead of an exception.
                    return null;
                }
            }
            return new SpecString(item, "object");
        }
    }
}
