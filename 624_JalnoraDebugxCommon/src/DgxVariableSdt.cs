/*
 * Represents a structured-data variable that is carried as an XML string, and lets
 * TypeConverter-based code turn it into text and back. The attached converter builds instances
 * through FromXml. Converting back to text yields the raw XML only under the invariant culture.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Jalnora.Debugx.Common
{
    [TypeConverter(typeof(DgxVariableSdtConverter))]
    public class DgxVariableSdt : DgxVariable
    {
        string m_xml;
        public string Xml
        {
            get { return m_xml; }
            set { m_xml = value; }
        }

        public static DgxVariableSdt FromXml(string xml)
        {
            // Only these two sequences are unescaped, and any other percent sequence is left as it
            // is.
            xml = xml.Replace("%27", "<");
            xml = xml.Replace("%26", ">");
            return new DgxVariableSdt() { Xml = xml };
        }

        public DgxVariableSdt()
            : base()
        {
            this.Type = VariableType.SDT;
        }

        /// <summary>
        /// Unlike FromXml, this constructor leaves Xml null.
        /// </summary>
        public DgxVariableSdt(string name, object value)
            : base(VariableType.SDT, name, value)
        {
        }
    }

    public class DgxVariableSdtConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value != null && value.GetType() == typeof(string))
                return DgxVariableSdt.FromXml(value.ToString());
            // A null or non-string value still gives an empty instance rather than an error.
            return new DgxVariableSdt();
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType != typeof(string))
                return null;

            if (value != null && value is Jalnora.Debugx.Common.DgxVariableSdt)
            {
                // The invariant culture is the round-trip path and returns the stored XML. Any
                // other culture gets the display text SDT, and a value that is not an SDT gives an
                // empty string.
                if (culture == CultureInfo.InvariantCulture)
                    return ((DgxVariableSdt)value).Xml;
                return "SDT";
            }
            else
                return string.Empty;
        }
    }
}
