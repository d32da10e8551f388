/*
 * Describes one conditional formatting rule for a pivot table: two operators, two comparison
 * values and the format to apply. The format object is serialized as a single format attribute
 * through the text form of GXqueryPivotTableElementFormat.
 */
using System.Xml.Serialization;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
    [XmlRoot("rule")]
    public class GXqueryPivotTableFormatRule
    {
        #region Properties

        [XmlIgnore]
        public GXqueryPivotTableElementFormat Format { get; set; }

        [XmlAttribute("format")]
        public string FormatString {
            // Returns null when there is no format, and XmlSerializer leaves null attributes out
            // of the XML.
            get {
                if (Format != null) {
                    return Format.ToString();
                }

                return null;
            }
            set {
                // A null value is ignored, so it does not clear a Format that is already set.
                if (value != null) {
                    Format = new GXqueryPivotTableElementFormat(value);
                }
            }
        }

        [XmlAttribute("op1")]
        public GXqueryOperator Operator1 { get; set; }

        [XmlAttribute("op2")]
        public GXqueryOperator Operator2 { get; set; }

        [XmlAttribute("value1")]
        public string Value1 { get; set; }

        [XmlAttribute("value2")]
        public string Value2 { get; set; }

        #endregion
    }
}
