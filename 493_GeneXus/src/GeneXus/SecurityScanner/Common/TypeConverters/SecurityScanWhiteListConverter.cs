/*
 * Converts a whitelist's rule-code list to and from comma-separated text for property storage;
 * WhiteListRulesIds names this converter through its TypeConverter attribute.
 */
using GeneXus.SecurityScanner.Common.Types;
using System;
using System.ComponentModel;
using System.Linq;

namespace GeneXus.SecurityScanner.Common.TypeConverters
{
    public class SecurityScanWhiteListConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || sourceType == typeof(Jalnora.Common.Properties.KMString) || sourceType == typeof(Jalnora.Common.Properties.KMGuidString) || sourceType == typeof(Jalnora.Common.Properties.StringStorage);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || destinationType == typeof(Jalnora.Common.Properties.KMString) || destinationType == typeof(Jalnora.Common.Properties.KMDelimetedGuidString) || destinationType == typeof(Jalnora.Common.Properties.StringStorage) || destinationType == typeof(Jalnora.Common.Properties.KMGuidString);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value == null)
            {
                return null;
            }
            else
            {
                // Example: "3,,7" gives [3, 7], because empty pieces are dropped; a piece that is
                // not an integer makes int.Parse throw FormatException. Null input gives null.
                return new WhiteListRulesIds(value.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(intStr => { return int.Parse(intStr); }));
            }
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (value is WhiteListRulesIds)
            {
                // Example: [3, 7] becomes "3,7", and an empty list becomes an empty string.
                string csvValue = string.Join(",", ((WhiteListRulesIds)value));

                if (destinationType == typeof(string))
                {
                    return csvValue;
                }
                else
                {
                    // Any other target type is built by passing the text to its one-string
                    // constructor.
                    return Activator.CreateInstance(destinationType, new string[] { csvValue });
                }
            }
            else
            {
                // Anything other than a rule-code list converts to null.
                return null;
            }
        }
    }
}
