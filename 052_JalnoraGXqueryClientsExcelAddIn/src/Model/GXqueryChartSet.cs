/*
 * Holds one chart data point from a set element, with its label, numeric value, hover text and x
 * value as XML attributes. The color is kept as a Color object that is ignored by serialization.
 * ColorString reads it through Color.ToString and writes it through
 * GeneralHelper.ConvertColorFromString.
 */
using System.Drawing;
using System.Xml.Serialization;
using Jalnora.GXquery.Clients.Excel.AddIn.Helpers;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
    public class GXqueryChartSet
    {
        #region Constructors

        public GXqueryChartSet() {
        }

        #endregion

        #region Properties

        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("value")]
        public double Value { get; set; }

        [XmlIgnore]
        public Color Color { get; set; }

        public string ColorString {
            get { return Color.ToString(); }
            set { Color = GeneralHelper.ConvertColorFromString(value); }
        }

        [XmlAttribute("hoverText")]
        public string HoverText { get; set; }

        [XmlAttribute("xValue")]
        public string XValue { get; set; }

        #endregion
    }
}
