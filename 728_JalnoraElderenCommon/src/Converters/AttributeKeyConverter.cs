/*
 * Converts attribute entity keys to and from text for property editing: names travel as string or
 * KMString, numeric ids as StringStorage. ConvertFrom resolves a name through the model taken from
 * the descriptor context, or parses a stored id straight into a key. ConvertTo reverses this by
 * reading the object name from the model or writing out the key's id. Standard values are declared
 * supported and exclusive.
 */
using System;
using System.ComponentModel;
using System.Globalization;

using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Elderen.Common.Converters
{
	[CacheTypeConverterResult]
    public class AttributeKeyConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return (sourceType == typeof(string) || sourceType == typeof(StringStorage) || sourceType == typeof(KMString));
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return (destinationType == typeof(string) || destinationType == typeof(StringStorage) || destinationType == typeof(KMString));
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {			
            if (value == null)
                return null;
			KBModel model = PropertyContextHelper.GetModel(context);

            EntityKey ek = null;
            if (value.GetType() == typeof(string) || value.GetType() == typeof(KMString))
            {
				// An empty name maps to no key (null) instead of being looked up.
				if (value.ToString().Length == 0)
                    return null;
                ek = Attribute.GetKey(model, value.ToString());                
            }
            else if (value.GetType() == typeof(StringStorage))
            {
                // The stored form is the numeric id. int.Parse throws on non-numeric data, and the
                // key is built without checking the model.
                ek = EntityKey.CreateKey<Attribute>(int.Parse(((StringStorage)value).Data));
            }            
            return ek;
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value == null)
                return null;
			KBModel model = PropertyContextHelper.GetModel(context);
			if (destinationType == typeof(string))
            {                
                // The display text comes from the model's object index, not from the key itself.
                return model.Objects.GetName((EntityKey)value).ObjectName;
            }
            if (destinationType == typeof(KMString))
            {
                return new KMString(model.Objects.GetName((EntityKey)value).ObjectName);
            }
            if (destinationType == typeof(StringStorage))
            {
                // Only the id is kept. For example, a key with Id 42 is stored as "42", which the
                // StringStorage branch of ConvertFrom parses back.
                return new StringStorage(((EntityKey)value).Id.ToString());
            }
            // Any destination other than the three accepted by CanConvertTo is rejected with an
            // exception.
            throw new GxException("Unknown type to convert");
        }
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
    }
}
