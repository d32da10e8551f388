/*
 * Maps a chart's XML, with a graph root, attribute settings and repeated set elements, onto an
 * object, and loads its name and value pairs into tabular data. CreateFromXml deserializes with
 * one XmlSerializer that is created on first use and then reused. CreateAndLoadRecordset copies
 * every set into an in-memory ADODB recordset with a text column and a numeric column.
 * CreateAndLoadDataTable fills a DataTable from that recordset through an OleDbDataAdapter.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using ADODB;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
    [XmlRoot("graph")]
    public class GXqueryChart
    {
        private static XmlSerializer s_Serializer;

        private List<GXqueryChartSet> m_Sets = new List<GXqueryChartSet>();

        public GXqueryChart() {
        }

        [XmlAttribute("xAxisName")]
        public string XAxisName { get; set; }

        [XmlAttribute("yAxisName")]
        public string YAxisName { get; set; }

        /// <summary>
        /// Not serialized; the font travels in XML only as the separate name, size and color
        /// attributes.
        /// </summary>
        [XmlIgnore]
        public Font BaseFont { get; set; }

        [XmlAttribute("baseFont")]
        public string BaseFontName { get; set; }

        [XmlAttribute("baseFontSize")]
        public int BaseFontSize { get; set; }

        [XmlAttribute("baseFontColor")]
        public string BaseFontColor { get; set; }

        [XmlAttribute("rotateNames")]
        public string RotateNames { get; set; }

        [XmlAttribute("showValues")]
        public string ShowValues { get; set; }

        [XmlAttribute("numberPrefix")]
        public string NumberPrefix { get; set; }

        [XmlAttribute("numberSuffix")]
        public string NumberSuffix { get; set; }

        [XmlAttribute("decimalSeparator")]
        public string DecimalSeparator { get; set; }

        [XmlAttribute("thousandSeparator")]
        public string ThousandSeparator { get; set; }

        [XmlAttribute("formatNumber")]
        public int FormatNumber { get; set; }

        [XmlAttribute("decimalPrecision")]
        public int DecimalPrecision { get; set; }

        [XmlAttribute("yAxisMinValue")]
        public double YAxisMinValue { get; set; }

        [XmlAttribute("yAxisMaxValue")]
        public double YAxisMaxValue { get; set; }

        [XmlAttribute("showNames")]
        public string ShowNames { get; set; }

        [XmlAttribute("formatNumberScale")]
        public int FormatNumberScale { get; set; }

        /// <summary>
        /// Get-only, but XmlSerializer still fills it by adding one item per set element to the
        /// list created with the field.
        /// </summary>
        [XmlElement("set")]
        public List<GXqueryChartSet> Sets {
            get { return m_Sets; }
        }

        /// <summary>
        /// F0 holds the set name, up to 100 characters, and F1 holds the value as a double. Opening
        /// without a source or connection gives a disconnected, in-memory recordset.
        /// </summary>
        public Recordset CreateAndLoadRecordset() {
            Recordset recordset = new Recordset();

            recordset.Fields.Append("F0", DataTypeEnum.adVarChar, 100, FieldAttributeEnum.adFldUpdatable, Missing.Value);
            recordset.Fields.Append("F1", DataTypeEnum.adDouble, 10, FieldAttributeEnum.adFldUpdatable, Missing.Value);

            recordset.Open(Missing.Value, Missing.Value, CursorTypeEnum.adOpenUnspecified, LockTypeEnum.adLockUnspecified, 0);

            foreach (GXqueryChartSet set in Sets) {
                recordset.AddNew(Missing.Value, Missing.Value);
                recordset.Fields["F0"].Value = set.Name;
                recordset.Fields["F1"].Value = set.Value;
            }

            // With no sets the recordset is empty and both BOF and EOF are true, so Update and
            // MoveFirst are skipped. Otherwise the last added row is committed and the cursor goes
            // back to the first row.
            if (!recordset.BOF && !recordset.EOF) {
                recordset.Update(Missing.Value, Missing.Value);
                recordset.MoveFirst();
            }

            return recordset;
        }

        public System.Data.DataTable CreateAndLoadDataTable() {
            OleDbDataAdapter da = new OleDbDataAdapter();
            Recordset recordset = CreateAndLoadRecordset();

            DataTable table = new DataTable();
            // This Fill overload copies the rows of the ADODB recordset into the table, giving one
            // row per set with columns F0 and F1.
            da.Fill(table, recordset);

            return table;
        }

        public static GXqueryChart CreateFromXml(string xml) {
            XmlSerializer serializer = Serializer;

            using (XmlTextReader reader = new XmlTextReader(new StringReader(xml))) {
                // Clearing the resolver keeps the reader from fetching external DTDs or entities
                // that the XML refers to.
                reader.XmlResolver = null;
                return (GXqueryChart)serializer.Deserialize(reader);
            }
        }

        private static XmlSerializer Serializer {
            get {
                if (s_Serializer == null) {
                    s_Serializer = new XmlSerializer(typeof(GXqueryChart));
                }

                return s_Serializer;
            }
        }
    }
}
