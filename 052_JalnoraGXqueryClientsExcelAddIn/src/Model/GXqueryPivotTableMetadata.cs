/*
 * Describes a pivot table as XML, with root OLAPCube, a list of dimensions and a list of measures,
 * and turns row data into ADO or ADO.NET tables. CreateFromXml deserializes the description with
 * one cached XmlSerializer. CreateRecordset builds an unopened ADO recordset with one field per
 * element, dimensions first. CreateAndLoadRecordset opens that recordset and fills it from an XML
 * document of Record elements: each child element is matched to a field by its local name and
 * converted according to the element's DataType. CreateAndLoadDataTable copies the loaded
 * recordset into a DataTable. The dimension and measure subclasses turn semicolon-separated
 * attributes into lists of enum values.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using ADODB;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
	[XmlRoot("OLAPCube")]
	public class GXqueryPivotTableMetadata
	{
		private List<GXqueryPivotTableDimension> m_Dimensions;
		private List<GXqueryPivotTableMeasure> m_Measures;
		/// <summary>
		/// Built once by the Serializer property; building an XmlSerializer for a type is costly,
		/// so it is reused.
		/// </summary>
		private static XmlSerializer s_Serializer;

		public GXqueryPivotTableMetadata()
		{
			this.m_Dimensions = new List<GXqueryPivotTableDimension>();
			this.m_Measures = new List<GXqueryPivotTableMeasure>();
		}

		[XmlAttribute("format")]
		public GXqueryPivotTableFormat Format { get; set; }
		[XmlAttribute("decimalSeparator")]
		public string DecimalSeparator { get; set; }
		[XmlAttribute("thousandsSeparator")]
		public string ThousandsSeparator { get; set; }
		[XmlAttribute("dateFormat")]
		public string DateFormat { get; set; }
		[XmlAttribute("forceDefaultView")]
		public YesNo ForceDefaultView { get; set; }
		/// <summary>
		/// The property has only a getter, so XmlSerializer adds parsed items to the list the
		/// constructor created.
		/// </summary>
		[XmlElement("OLAPDimension")]
		public List<GXqueryPivotTableDimension> Dimensions
		{
			get { return this.m_Dimensions; }
		}
		[XmlElement("OLAPMeasure")]
		public List<GXqueryPivotTableMeasure> Measures
		{
			get { return this.m_Measures; }
		}
		/// <summary>
		/// Yields dimensions first and then measures, the same order CreateRecordset uses to append
		/// fields.
		/// </summary>
		[XmlIgnore]
		public IEnumerable<GXqueryPivotTableElement> Elements
		{
			get
			{
				foreach (GXqueryPivotTableElement element in this.Dimensions)
				{
					yield return element;
				}
				foreach (GXqueryPivotTableElement element in this.Measures)
				{
					yield return element;
				}
			}
		}

		public Recordset CreateAndLoadRecordset(string xml)
		{
			Recordset recordset = this.CreateRecordset();
			// Opening with no source gives an empty disconnected recordset that keeps the fields
			// appended by CreateRecordset.
			recordset.Open(Type.Missing, Type.Missing, CursorTypeEnum.adOpenUnspecified, LockTypeEnum.adLockUnspecified, 0);

			// A null or empty xml gives an open recordset with no rows.
			if (!string.IsNullOrEmpty(xml))
			{
				using (XmlTextReader xmlReader = new XmlTextReader(new StringReader(xml)))
				{
					while (xmlReader.Read())
					{
						// Only elements named Record start a row; every other element outside a
						// Record is skipped.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Record")
						{
							XmlReader recordSubTree = xmlReader.ReadSubtree();
							recordset.AddNew(Type.Missing, Type.Missing);
							while (recordSubTree.Read())
							{
								if (recordSubTree.NodeType == XmlNodeType.Element)
								{
									string content;
									// Matches the child element's local name to a DataField. A
									// child with no matching element is ignored, and its field
									// keeps its default value.
									GXqueryPivotTableElement element = this[recordSubTree.LocalName];
									if (element != null)
									{
										switch (element.DataType)
										{
											case GXqueryDataType.Integer:
												content = xmlReader.ReadElementContentAsString();
												// An empty value becomes 0. For example, content
												// "42" stores 42, and an empty element stores 0.
												recordset.Fields[element.DataField].Value = !string.IsNullOrEmpty(content) ? XmlConvert.ToInt32(content) : 0;
												break;

											case GXqueryDataType.Real:
												content = xmlReader.ReadElementContentAsString();
												recordset.Fields[element.DataField].Value = !string.IsNullOrEmpty(content) ? XmlConvert.ToDouble(content) : 0.0;
												break;

											case GXqueryDataType.Character:
												// Character values are trimmed, so "  abc " is
												// stored as "abc".
												recordset.Fields[element.DataField].Value = recordSubTree.ReadElementContentAsString().Trim();
												break;

											case GXqueryDataType.Date:
											case GXqueryDataType.DateTime:
												content = xmlReader.ReadElementContentAsString().Trim();
												System.DateTime dateInDB;

												System.Globalization.DateTimeFormatInfo dateTimeFormat = null;
												// Content containing '-', such as yyyy-MM-dd, is
												// parsed with the invariant culture. Other content
												// is parsed with the short date pattern MM/dd/yyyy.
												if (content.Contains("-"))
												{
													dateTimeFormat = System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat;
												}
												else
												{
													dateTimeFormat = new System.Globalization.DateTimeFormatInfo { ShortDatePattern = "MM/dd/yyyy" };
												}

												// The result of TryParse is not checked. Content
												// that does not parse leaves dateInDB as
												// DateTime.MinValue, and that value is stored.
												DateTime.TryParse(content, dateTimeFormat, System.Globalization.DateTimeStyles.None, out dateInDB);

												recordset.Fields[element.DataField].Value = dateInDB;
												break;

											case GXqueryDataType.Boolean:
												// Lower-casing lets "True" pass
												// XmlConvert.ToBoolean, which accepts true, false, 1
												// and 0; empty content stores false.
												content = recordSubTree.ReadElementContentAsString().ToLower();
												recordset.Fields[element.DataField].Value = (!string.IsNullOrEmpty(content) && XmlConvert.ToBoolean(content));
												break;
										}
									}
								}
							}
						}
					}
				}
			}

			// Rows are committed only when at least one was added. MoveFirst rewinds the cursor so
			// readers start at the first record; an empty recordset is returned without either
			// call.
			if (!recordset.BOF && !recordset.EOF)
			{
				recordset.Update(Type.Missing, Type.Missing);
				recordset.MoveFirst();
			}
			return recordset;
		}

		public DataTable CreateAndLoadDataTable(string xml)
		{
			System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter();
			Recordset recordset = this.CreateAndLoadRecordset(xml);
			DataTable dataTable = new DataTable();
			// This OleDbDataAdapter.Fill overload takes an ADO recordset object and copies its
			// rows and columns into dataTable.
			adapter.Fill(dataTable, recordset);
			return dataTable;
		}

		public Recordset CreateRecordset()
		{
			// Fields must be appended before the recordset is opened, which is why opening happens
			// in CreateAndLoadRecordset.
			Recordset recordset = new RecordsetClass();
			foreach (GXqueryPivotTableDimension dimension in this.Dimensions)
			{
				AppendField(recordset, dimension);
			}
			foreach (GXqueryPivotTableMeasure measure in this.Measures)
			{
				AppendField(recordset, measure);
			}
			return recordset;
		}

		public string str { get; set; }


		public GXqueryPivotTableElement this[string dataField]
		{
			// Returns the first element whose DataField equals the name exactly, matching case;
			// returns null if none matches.
			get { return this.Elements.FirstOrDefault(e => e.DataField == dataField); }
		}

		public static GXqueryPivotTableMetadata CreateFromXml(string xml)
		{
			// The xml must have an OLAPCube root; a null string makes the StringReader constructor
			// throw ArgumentNullException.
			XmlSerializer serializer = Serializer;
			using (XmlTextReader xreader = new XmlTextReader(new StringReader(xml)))
			{
				return (GXqueryPivotTableMetadata)serializer.Deserialize(xreader);
			}
		}
		private static XmlSerializer Serializer
		{
			get
			{
				if (s_Serializer == null)
				{
					s_Serializer = new XmlSerializer(typeof(GXqueryPivotTableMetadata));
				}
				return s_Serializer;
			}
		}

		/// <summary>
		/// Maps each DataType to an ADO field type and size: Character becomes adLongVarWChar with
		/// size 500, and Date and DateTime both become adDate with size 8. A type not listed falls
		/// back to adInteger with size 0.
		/// </summary>
		private static void AppendField(Recordset recordset, GXqueryPivotTableElement element)
		{
			DataTypeEnum fieldDataType;
			int fieldSize = 0;

			switch (element.DataType)
			{
				case GXqueryDataType.Integer:
					fieldDataType = DataTypeEnum.adInteger;
					fieldSize = 4;
					break;

				case GXqueryDataType.Real:
					fieldDataType = DataTypeEnum.adDouble;
					fieldSize = 10;
					break;

				case GXqueryDataType.Character:
					fieldDataType = DataTypeEnum.adLongVarWChar;
					fieldSize = 500;
					break;

				case GXqueryDataType.Date:
					fieldDataType = DataTypeEnum.adDate;
					fieldSize = 8;
					break;

				case GXqueryDataType.DateTime:
					fieldDataType = DataTypeEnum.adDate;
					fieldSize = 8;
					break;

				case GXqueryDataType.Boolean:
					fieldDataType = DataTypeEnum.adBoolean;
					fieldSize = 1;
					break;

				default:
					fieldDataType = DataTypeEnum.adInteger;
					break;
			}

			// adFldUpdatable lets CreateAndLoadRecordset assign values to the field after AddNew.
			recordset.Fields.Append(element.DataField, fieldDataType, fieldSize, FieldAttributeEnum.adFldUpdatable, Type.Missing);
		}
	}

	/// <summary>
	/// Common base for dimensions and measures. Its properties map to XML attributes of the
	/// OLAPDimension and OLAPMeasure elements, and DataField is the key that links an element to a
	/// recordset field.
	/// </summary>
	public class GXqueryPivotTableElement
	{
		public GXqueryPivotTableElement()
		{
		}

		internal GXqueryPivotTableElement(XmlElement element)
		{
		}

		[XmlAttribute("name")]
		public string Name
		{
			get;
			set;
		}
		[XmlAttribute("description")]
		public string Description
		{
			get;
			set;
		}
		[XmlAttribute("displayName")]
		public string DisplayName
		{
			get;
			set;
		}
		[XmlAttribute("popupDisabled")]
		public bool PopUpDisabled
		{
			get;
			set;
		}

		[XmlAttribute("dataField")]
		public string DataField
		{
			get;
			set;
		}
		[XmlAttribute("align")]
		public GXqueryPivotTableElementAlignment Align
		{
			get;
			set;
		}
		[XmlAttribute("summarize")]
		public YesNo Summarize
		{
			get;
			set;
		}
		[XmlAttribute("picture")]
		public string Picture
		{
			get;
			set;
		}
		[XmlAttribute("dataType")]
		public GXqueryDataType DataType
		{
			get;
			set;
		}

		/// <summary>
		/// Serialized text form of Format. The setter ignores null, so a missing format attribute
		/// leaves Format null, and the getter then returns null.
		/// </summary>
		[XmlAttribute("format")]
		public string FormatString
		{
			get
			{
				if (Format != null)
					return Format.ToString();
				return null;
			}
			set 
			{
				if (value != null)
					Format = new GXqueryPivotTableElementFormat(value);
			}
		}

		[XmlIgnore]
		public GXqueryPivotTableElementFormat Format
		{
			get;
			set;
		}
	}

	public class GXqueryPivotTableDimension : GXqueryPivotTableElement
	{
		const string SEPARATOR = ";";

		private List<GXqueryPivotTableElementPosition> m_ValidPositions;
		private List<string> m_CustomOrder;

		public GXqueryPivotTableDimension()
			: base()
		{
			this.m_ValidPositions = new List<GXqueryPivotTableElementPosition>();
			this.m_CustomOrder = new List<string>();
		}

		[XmlAttribute("defaultPosition")]
		public GXqueryPivotTableElementPosition DefaultPosition
		{
			get;
			set;
		}

		[XmlAttribute("validPositions")]
		public string ValidPositionsString
		{
			// Joins the positions with ';' and lower-cases the result, so two positions named A
			// and B give "a;b".
			get { return string.Join(SEPARATOR, this.m_ValidPositions.ToArray()).ToLower(); }
			set
			{
				// Replaces the list rather than appending to it. Names are parsed ignoring case
				// and empty entries are skipped, so "a;;b;" yields two items. Enum.Parse throws
				// ArgumentException for an unknown name.
				this.m_ValidPositions.Clear();
				if (value != null)
				{
					foreach (string position in value.Split(new string[] { SEPARATOR }, StringSplitOptions.RemoveEmptyEntries))
					{
						this.m_ValidPositions.Add(
							(GXqueryPivotTableElementPosition)Enum.Parse(typeof(GXqueryPivotTableElementPosition), position, true));
					}
				}
			}
		}

		[XmlIgnore]
		public List<GXqueryPivotTableElementPosition> ValidPositions
		{
			get { return this.m_ValidPositions; }
		}

		/// <summary>
		/// Serialized as a customOrder element that holds one Value child per entry.
		/// </summary>
		[XmlArrayItem("Value")]
		[XmlArray("customOrder")]
		public List<string> CustomOrder
		{
			get { return this.m_CustomOrder; }
		}
	}

	public class GXqueryPivotTableMeasure : GXqueryPivotTableElement
	{
		const string SEPARATOR = ";";

		private List<GXqueryPivotTableAggregator> m_ValidAggregators;
		private List<GXqueryPivotTableFormatRule> m_ConditionalFormats;

		public GXqueryPivotTableMeasure()
			: base()
		{
			this.m_ValidAggregators = new List<GXqueryPivotTableAggregator>();
			this.m_ConditionalFormats = new List<GXqueryPivotTableFormatRule>();
		}

		/// <summary>
		/// This property has no XML attribute mapping, so XmlSerializer reads and writes it as a
		/// child element named DefaultAgregator.
		/// </summary>
		public GXqueryPivotTableAggregator DefaultAgregator
		{
			get;
			set;
		}

		[XmlAttribute("validAggregators")]
		public string ValidAggregatorsString
		{
			// Joins the aggregators with ';' and lower-cases the result, in the same way as
			// ValidPositionsString on dimensions.
			get { return string.Join(SEPARATOR, this.m_ValidAggregators.ToArray()).ToLower(); }
			set
			{
				// Clears the list and then parses each non-empty entry ignoring case; an unknown
				// name throws ArgumentException.
				this.m_ValidAggregators.Clear();
				if (value != null)
				{
					foreach (string aggregator in value.Split(new string[] { SEPARATOR }, StringSplitOptions.RemoveEmptyEntries))
					{
						this.m_ValidAggregators.Add(
							(GXqueryPivotTableAggregator)Enum.Parse(typeof(GXqueryPivotTableAggregator), aggregator, true));
					}
				}
			}
		}

		[XmlIgnore]
		public IList<GXqueryPivotTableAggregator> ValidAggregators
		{
			get { return this.m_ValidAggregators; }
		}

		/// <summary>
		/// Serialized as a conditionalFormats element with one rule child per format rule.
		/// </summary>
		[XmlArray("conditionalFormats")]
		[XmlArrayItem("rule")]
		public List<GXqueryPivotTableFormatRule> ConditionalFormats
		{
			get { return this.m_ConditionalFormats; }
		}
	}
}
