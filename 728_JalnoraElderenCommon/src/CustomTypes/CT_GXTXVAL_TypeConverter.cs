/*
 * Converts CT_GXTXVAL_type values, which are collections of key/value pairs, to and from text. A
 * string becomes a CT_GXTXVAL_type through that type's string constructor. In the other direction,
 * the pairs become an escaped "key:value" list for string and KMString targets, or a bracketed,
 * quoted list wrapped in a SpecString. ConditionType targets are handed to OrderConverter, and
 * every other request falls through to StringConverter. DataProviderOutputReference, also declared
 * here, is a KBObjectReference bound to its own converter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Converters;

namespace Jalnora.Elderen.Common.CustomTypes
{
    public class CT_GXTXVAL_TypeConverter : StringConverter
    {
        /// <summary>
        /// Escapes the two separators so that a key or value containing them stays one field: "a,b"
        /// becomes "a\,b". A null or empty text is written as a backslash-zero marker instead of
        /// nothing, so an empty key still leaves a visible field before the colon.
        /// </summary>
        private static string Escape(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "\\0";
            }

            return text.Replace(",", "\\,").Replace(":", "\\:");
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(SpecString) ||
                destinationType == typeof(KMString) ||
            base.CanConvertTo(context, destinationType);
        }
        
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                return new CT_GXTXVAL_type(value.ToString());
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) 
                || destinationType == typeof(KMString))
            {
                CT_GXTXVAL_type resultString = value as CT_GXTXVAL_type;
                if (resultString == null)
                    return string.Empty;
                StringBuilder builder = new StringBuilder();
                // Each pair is written as key, colon, value and comma, and the trailing comma is
                // cut afterwards. For pairs ("k","v") and ("","x") the text is "k:v,\0:x". An
                // empty Data gives an empty string, because the builder stays empty and nothing is
                // removed.
                foreach (var item in resultString.Data) 
                {
                    string escapedValue = item.Value;
                    builder.Append(Escape(item.Key));
                    builder.Append(":");
                    builder.Append(Escape(escapedValue));
                    builder.Append(",");
                }
                if (builder.Length > 0)
                {
                    builder.Remove(builder.Length - 1, 1);
                }

                if (destinationType == typeof(KMString))
                {
                    return new KMString(builder.ToString());
                }
                
                return builder.ToString();
            }

            if (destinationType == typeof(ConditionType))
            {
                return (new OrderConverter()).ConvertFrom(context, culture, value);
            }
            
            if (destinationType == typeof(SpecString))
            {
                CT_GXTXVAL_type result = value as CT_GXTXVAL_type;
                if (result == null)
                    return SpecString.Default;

                // Single quotes inside keys and values are doubled, and each pair becomes
                // ['key','value']. A null key or value puts nothing between its quotes, because
                // string.Concat treats null elements as empty. For key "it's" and value "b" the
                // result is "[['it''s','b']]"; no pairs give "[]".
                IEnumerable<string> transformPairs = result.Data.Select(k => 
                string.Concat(new[] { "['", k.Key?.Replace("'", "''"), "','", k.Value?.Replace("'", "''"), "']" }));
                string transformString = "[" + (string.Join(",", transformPairs)) + "]";
                return new SpecString(transformString, "values");
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    [TypeConverter(typeof(DataProviderOutputReferenceConverter))]
    public class DataProviderOutputReference : KBObjectReference
    {
        public DataProviderOutputReference()
        {
        }

        public DataProviderOutputReference(KBObject obj) : base(obj)
        {
        }

        /// <summary>
        /// Copies only the entity key of the given reference.
        /// </summary>
        public DataProviderOutputReference(KBObjectReference obj)
            : base(obj.EntityKey)
        {
        }
    }
}
