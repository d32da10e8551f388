/*
 * Holds a set of list parameters and serializes it three ways: through the .NET XmlSerializer
 * (ToXml/FromXml), through the GeneXus XML reader and writer (readxml/writexml), and to JSON
 * through AddObjectProperty. The parameters are two long numbers (start, limit), four strings
 * (sort, dir, query, node) and a collection of SdtgxuiFilter items, each holding four strings.
 * When the outer object reads or writes its filters element, it hands that element to the
 * collection, which in turn drives each SdtgxuiFilter's own readxml or writexml. The filters
 * collection stays null until a getter or readxml creates it, and null decides whether filters are
 * written at all.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using System.ServiceModel;
using System.IO;
using GeneXus.Utils;
using GeneXus.XML;
namespace GXflow.Programs {
	[XmlRoot(ElementName="gxuiGridParams")]
	[XmlType(TypeName="gxuiGridParams" , Namespace="GXflow" )]
	[XmlSerializerFormat]
	[XmlInclude( typeof(SdtgxuiFilter))]
	[Serializable]
	public class SdtgxuiGridParams : GxUserType
	{
		/// <summary>
		/// Used by XmlSerializer, which needs a parameterless constructor; it empties the strings
		/// but does not store a context, unlike the other constructor.
		/// </summary>
		public SdtgxuiGridParams( )
		{
			/* Constructor for serialization */
			gxTv_SdtgxuiGridParams_Sort = "";

			gxTv_SdtgxuiGridParams_Dir = "";

			gxTv_SdtgxuiGridParams_Query = "";

			gxTv_SdtgxuiGridParams_Node = "";

		}

		/// <summary>
		/// The context is stored before initialize, and readxml writes its error text into
		/// context.sSOAPErrMsg, so an instance read through readxml needs this constructor.
		/// </summary>
		public SdtgxuiGridParams(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// The static mapper is only ever created empty here, so the Hashtable indexer returns null
		/// for every value passed in.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// The given namespace becomes the default (empty-prefix) namespace of the output;
		/// includeHeader false drops the XML declaration, and includeState and name are not used.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			System.Xml.XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			XmlSerializerNamespaces xn = new XmlSerializerNamespaces();
			xn.Add(string.Empty, sNameSpace);
			serializer.Serialize(writer, this, xn);
			ms.Seek(0, SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(ms);
			string xml = streamReader.ReadToEnd();
			ms.Close();
			return xml;
	}

		/// <summary>
		/// Input that is empty or only whitespace returns at once and leaves every field as it was.
		/// Otherwise the XML is deserialized into a new instance using the GXflow namespace. Its
		/// seven properties are then copied into this object, so callers keep the same instance,
		/// and the filters collection is taken over as a reference.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtgxuiGridParams deserialized;
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			deserialized = (SdtgxuiGridParams)serializer.Deserialize(sr);
			sr.Close();
			SdtgxuiGridParams sdt = this;
			sdt.gxTpr_Start = deserialized.gxTpr_Start;			
			sdt.gxTpr_Limit = deserialized.gxTpr_Limit;			
			sdt.gxTpr_Sort = deserialized.gxTpr_Sort;			
			sdt.gxTpr_Dir = deserialized.gxTpr_Dir;			
			sdt.gxTpr_Query = deserialized.gxTpr_Query;			
			sdt.gxTpr_Node = deserialized.gxTpr_Node;			
			sdt.gxTpr_Filters = deserialized.gxTpr_Filters;
		}


		/// <summary>
		/// Returns 1 on success, or a negative number on failure. sTagName records the element the
		/// reader is on. An empty element (IsSimple nonzero) returns 1 without reading. The loop
		/// runs until the reader reaches a node with that same name that is not an element start
		/// (NodeType 1), i.e. the closing tag, or until a read fails. Because the name tests are
		/// separate ifs, one pass can consume several consecutive children in declaration order.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "start") )
					{
						// The text is parsed with '.' as the decimal point, and the cast to long
						// drops any fraction, so "12.9" becomes 12.
						gxTv_SdtgxuiGridParams_Start = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "limit") )
					{
						gxTv_SdtgxuiGridParams_Limit = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "sort") )
					{
						gxTv_SdtgxuiGridParams_Sort = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "dir") )
					{
						gxTv_SdtgxuiGridParams_Dir = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "query") )
					{
						gxTv_SdtgxuiGridParams_Query = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "node") )
					{
						gxTv_SdtgxuiGridParams_Node = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "filters") )
					{
						// An existing collection is reused rather than replaced, and an empty
						// filters element skips item reading and leaves the collection as it is.
						if ( gxTv_SdtgxuiGridParams_Filters == null )
						{
							gxTv_SdtgxuiGridParams_Filters = new GxObjectCollection( context, "gxuiFilter", "GXflow", "SdtgxuiFilter", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtgxuiGridParams_Filters.readxmlcollection(oReader, "filters", "Item");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts loop passes; on failure its negated value is returned, so an
					// unmatched element met on the third pass gives -3.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						// Reached when the current element matched none of the names above; the
						// loop then ends because the result is no longer positive.
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// Always writes with state included, though the four-argument overload does not use that
		/// flag.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// A blank name or namespace falls back to gxuiGridParams and GXflow. A namespace starting
		/// with the 10-character marker "[*:nosend]" means no xmlns is written for the root, and
		/// the marker is stripped, so "[*:nosend]GXflow" becomes "GXflow". After each child, an
		/// xmlns of GXflow is written only when the resulting namespace is not GXflow.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "gxuiGridParams";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// The number is formatted by StringUtil.Str with length 10 and 0 decimals, then
			// trimmed of surrounding spaces.
			oWriter.WriteElement("start", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtgxuiGridParams_Start), 10, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("limit", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtgxuiGridParams_Limit), 10, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Strings are right-trimmed, so trailing spaces are not written.
			oWriter.WriteElement("sort", StringUtil.RTrim( gxTv_SdtgxuiGridParams_Sort));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("dir", StringUtil.RTrim( gxTv_SdtgxuiGridParams_Dir));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("query", StringUtil.RTrim( gxTv_SdtgxuiGridParams_Query));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("node", StringUtil.RTrim( gxTv_SdtgxuiGridParams_Node));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// A null collection writes no filters element at all, while an empty one still does.
			if (gxTv_SdtgxuiGridParams_Filters != null)
			{
				String sNameSpace1;
				// When the parent is already in GXflow, the marker tells the collection not to
				// repeat the xmlns declaration.
				if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtgxuiGridParams_Filters.writexmlcollection(oWriter, "filters", sNameSpace1, "Item", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// The six scalar properties are always added, and filters only when the collection exists;
		/// includeState is not used.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("start", gxTv_SdtgxuiGridParams_Start, false);
			AddObjectProperty("limit", gxTv_SdtgxuiGridParams_Limit, false);
			AddObjectProperty("sort", gxTv_SdtgxuiGridParams_Sort, false);
			AddObjectProperty("dir", gxTv_SdtgxuiGridParams_Dir, false);
			AddObjectProperty("query", gxTv_SdtgxuiGridParams_Query, false);
			AddObjectProperty("node", gxTv_SdtgxuiGridParams_Node, false);
			if (gxTv_SdtgxuiGridParams_Filters != null)
			{
				AddObjectProperty("filters", gxTv_SdtgxuiGridParams_Filters, false);
			}
		}

		[SoapElement(ElementName="start")]
		[XmlElement(ElementName="start")]
		public long gxTpr_Start
		{
			get { 
				return gxTv_SdtgxuiGridParams_Start; 
			}			 
			set { 
				gxTv_SdtgxuiGridParams_Start = value;
			}
		}

		[SoapElement(ElementName="limit")]
		[XmlElement(ElementName="limit")]
		public long gxTpr_Limit
		{
			get { 
				return gxTv_SdtgxuiGridParams_Limit; 
			}			 
			set { 
				gxTv_SdtgxuiGridParams_Limit = value;
			}
		}

		[SoapElement(ElementName="sort")]
		[XmlElement(ElementName="sort")]
		public string gxTpr_Sort
		{
			get { 
				return gxTv_SdtgxuiGridParams_Sort; 
			}			 
			set { 
				gxTv_SdtgxuiGridParams_Sort = value;
			}
		}

		[SoapElement(ElementName="dir")]
		[XmlElement(ElementName="dir")]
		public string gxTpr_Dir
		{
			get { 
				return gxTv_SdtgxuiGridParams_Dir; 
			}			 
			set { 
				gxTv_SdtgxuiGridParams_Dir = value;
			}
		}

		[SoapElement(ElementName="query")]
		[XmlElement(ElementName="query")]
		public string gxTpr_Query
		{
			get { 
				return gxTv_SdtgxuiGridParams_Query; 
			}			 
			set { 
				gxTv_SdtgxuiGridParams_Query = value;
			}
		}

		[SoapElement(ElementName="node")]
		[XmlElement(ElementName="node")]
		public string gxTpr_Node
		{
			get { 
				return gxTv_SdtgxuiGridParams_Node; 
			}			 
			set { 
				gxTv_SdtgxuiGridParams_Node = value;
			}
		}

		/// <summary>
		/// The property XmlSerializer uses for filters. It reads items named Item as SdtgxuiFilter,
		/// and items named gxuiFilter through the compatibility subclass. The getter creates the
		/// collection when missing so the serializer has one to fill. The cast assumes the field
		/// holds a GxObjectCollection.
		/// </summary>
		[SoapElement(ElementName="filters" )]
		[XmlArray(ElementName="filters")]
		[XmlArrayItemAttribute(ElementName="gxuiFilter" , Type= typeof( gxTv_SdtgxuiGridParams_Filters_SdtgxuiFilter_80compatibility), IsNullable=false, Namespace="GXflow")]
		[XmlArrayItem(ElementName="Item", Type= typeof(SdtgxuiFilter), IsNullable=false, Namespace="GXflow")]
		public GxObjectCollection gxTpr_Filters_GxObjectCollection
		{
			get{
				if (gxTv_SdtgxuiGridParams_Filters == null)
				{
					gxTv_SdtgxuiGridParams_Filters = new GxObjectCollection( context, "gxuiFilter", "GXflow", "SdtgxuiFilter", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtgxuiGridParams_Filters;
			}
			set{
				if (gxTv_SdtgxuiGridParams_Filters == null)
				{
					gxTv_SdtgxuiGridParams_Filters = new GxObjectCollection( context, "gxuiFilter", "GXflow", "SdtgxuiFilter", "GXflow.Programs");
				}
				gxTv_SdtgxuiGridParams_Filters = value;
			}
		}

		/// <summary>
		/// Hidden from XML serialization. Its getter creates the collection when null, so merely
		/// reading it makes gxTv_SdtgxuiGridParams_Filters_IsNull return false and makes writexml
		/// and ToJSON emit filters.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Filters
		{
			get {
				if (gxTv_SdtgxuiGridParams_Filters == null)
				{
					gxTv_SdtgxuiGridParams_Filters = new GxObjectCollection( context, "gxuiFilter", "GXflow", "SdtgxuiFilter", "GXflow.Programs");
				}
				return gxTv_SdtgxuiGridParams_Filters;
			}
			set {
				gxTv_SdtgxuiGridParams_Filters = (IGxCollection)value;
			}
		}

		/// <summary>
		/// After this, writexml and ToJSON omit filters until a getter or readxml creates the
		/// collection again.
		/// </summary>
		public void gxTv_SdtgxuiGridParams_Filters_SetNull()
		{
			gxTv_SdtgxuiGridParams_Filters = null;
		}

		public bool gxTv_SdtgxuiGridParams_Filters_IsNull()
		{
			if (gxTv_SdtgxuiGridParams_Filters == null)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Start and Limit are not touched here and keep their default of 0; sTagName is reset for
		/// the next readxml.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtgxuiGridParams_Sort = "";

			gxTv_SdtgxuiGridParams_Dir = "";

			gxTv_SdtgxuiGridParams_Query = "";

			gxTv_SdtgxuiGridParams_Node = "";

			sTagName = "";
		}
		
		
		
		/// <summary>
		/// Scratch state for readxml, reset at the start of each call or loop pass.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected long gxTv_SdtgxuiGridParams_Start;
		protected long gxTv_SdtgxuiGridParams_Limit;
		protected string gxTv_SdtgxuiGridParams_Sort;
		protected string gxTv_SdtgxuiGridParams_Dir;
		protected string gxTv_SdtgxuiGridParams_Query;
		protected string gxTv_SdtgxuiGridParams_Node;
		protected string sTagName;

		/// <summary>
		/// Stays null until gxTpr_Filters, gxTpr_Filters_GxObjectCollection or readxml creates it.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtgxuiFilter ))]
		protected IGxCollection gxTv_SdtgxuiGridParams_Filters=null ;

		/// <summary>
		/// Adds nothing but a distinct type, which the XmlArrayItem mapping on the filters property
		/// needs so that gxuiFilter elements map to a different type than Item elements.
		/// </summary>
		public class gxTv_SdtgxuiGridParams_Filters_SdtgxuiFilter_80compatibility : SdtgxuiFilter
		{
			public gxTv_SdtgxuiGridParams_Filters_SdtgxuiFilter_80compatibility( )
			{
			}
		}
	}
	/// <summary>
	/// One filter entry holding four strings, with the same XmlSerializer, GeneXus XML and JSON
	/// paths as the parameters class.
	/// </summary>
	[XmlType(TypeName =  "gxuiFilter" , Namespace = "GXflow" )]
	[XmlRoot(ElementName = "gxuiFilter" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtgxuiFilter : GxUserType
	{
		/// <summary>
		/// Parameterless constructor for XmlSerializer; no context is stored.
		/// </summary>
		public SdtgxuiFilter( )
		{
			/* Constructor for serialization */
			gxTv_SdtgxuiFilter_Field = "";

			gxTv_SdtgxuiFilter_Value = "";

			gxTv_SdtgxuiFilter_Type = "";

			gxTv_SdtgxuiFilter_Comparison = "";

		}

		/// <summary>
		/// Stores the context that readxml needs for its error messages.
		/// </summary>
		public SdtgxuiFilter(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			System.Xml.XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			XmlSerializerNamespaces xn = new XmlSerializerNamespaces();
			xn.Add(string.Empty, sNameSpace);
			serializer.Serialize(writer, this, xn);
			ms.Seek(0, SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(ms);
			string xml = streamReader.ReadToEnd();
			ms.Close();
			return xml;
	}

		/// <summary>
		/// Blank input leaves the fields unchanged; otherwise the four strings are copied from a
		/// freshly deserialized instance.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtgxuiFilter deserialized;
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			deserialized = (SdtgxuiFilter)serializer.Deserialize(sr);
			sr.Close();
			SdtgxuiFilter sdt = this;
			sdt.gxTpr_Field = deserialized.gxTpr_Field;			
			sdt.gxTpr_Value = deserialized.gxTpr_Value;			
			sdt.gxTpr_Type = deserialized.gxTpr_Type;			
			sdt.gxTpr_Comparison = deserialized.gxTpr_Comparison;
		}


		/// <summary>
		/// Works like the parameters' readxml, but with four string children and no nested
		/// collection; any other child name fails with the negated pass count.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "field") )
					{
						gxTv_SdtgxuiFilter_Field = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "value") )
					{
						gxTv_SdtgxuiFilter_Value = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "type") )
					{
						gxTv_SdtgxuiFilter_Type = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "comparison") )
					{
						gxTv_SdtgxuiFilter_Comparison = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// When the namespace is blank, gxuiFilter and GXflow are used; the "[*:nosend]" marker
		/// handling is the same as for the parameters, so an item written inside filters by the
		/// parent does not repeat its xmlns.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "gxuiFilter";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("field", StringUtil.RTrim( gxTv_SdtgxuiFilter_Field));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("value", StringUtil.RTrim( gxTv_SdtgxuiFilter_Value));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("type", StringUtil.RTrim( gxTv_SdtgxuiFilter_Type));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("comparison", StringUtil.RTrim( gxTv_SdtgxuiFilter_Comparison));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// All four strings are always added, including empty ones.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("field", gxTv_SdtgxuiFilter_Field, false);
			AddObjectProperty("value", gxTv_SdtgxuiFilter_Value, false);
			AddObjectProperty("type", gxTv_SdtgxuiFilter_Type, false);
			AddObjectProperty("comparison", gxTv_SdtgxuiFilter_Comparison, false);
		}

		[SoapElement(ElementName="field")]
		[XmlElement(ElementName="field")]
		public string gxTpr_Field
		{
			get { 
				return gxTv_SdtgxuiFilter_Field; 
			}			 
			set { 
				gxTv_SdtgxuiFilter_Field = value;
			}
		}

		[SoapElement(ElementName="value")]
		[XmlElement(ElementName="value")]
		public string gxTpr_Value
		{
			get { 
				return gxTv_SdtgxuiFilter_Value; 
			}			 
			set { 
				gxTv_SdtgxuiFilter_Value = value;
			}
		}

		[SoapElement(ElementName="type")]
		[XmlElement(ElementName="type")]
		public string gxTpr_Type
		{
			get { 
				return gxTv_SdtgxuiFilter_Type; 
			}			 
			set { 
				gxTv_SdtgxuiFilter_Type = value;
			}
		}

		[SoapElement(ElementName="comparison")]
		[XmlElement(ElementName="comparison")]
		public string gxTpr_Comparison
		{
			get { 
				return gxTv_SdtgxuiFilter_Comparison; 
			}			 
			set { 
				gxTv_SdtgxuiFilter_Comparison = value;
			}
		}

		/// <summary>
		/// Resets the four strings and the tag name used by readxml.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtgxuiFilter_Field = "";
			gxTv_SdtgxuiFilter_Value = "";
			gxTv_SdtgxuiFilter_Type = "";
			gxTv_SdtgxuiFilter_Comparison = "";
			sTagName = "";
		}
		
		
		
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtgxuiFilter_Field;
		protected string gxTv_SdtgxuiFilter_Value;
		protected string gxTv_SdtgxuiFilter_Type;
		protected string gxTv_SdtgxuiFilter_Comparison;
		protected string sTagName;
	}
}
