/*
 * Holds a workflow dynamic-form filter result as two serializable types.
 * SdtWFDynamicFormFilterData carries a long Total and a collection of
 * SdtWFDynamicFormFilterData_Item that is created on demand. Each item carries the id, version and
 * name of an element and of its filter element. Both types write JSON through AddObjectProperty,
 * and read and write XML either through XmlSerializer (ToXml/FromXml) or through the
 * readxml/writexml pair; the parent hands its Items element to the collection's own read and write
 * calls. The two *_RESTInterface wrappers expose the same data to DataContract serialization,
 * turning Total into text and null ints into zero.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Collections;
using System.IO;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using GeneXus.Programs;
	namespace PelnoDor.Programs {
	/// <summary>
	/// Root type. The attributes fix the XML element and type name WFDynamicFormFilterData in
	/// namespace PelnoDor, and XmlInclude registers the item type with the XmlSerializer built in
	/// ToXml and FromXml.
	/// </summary>
	[XmlRoot(ElementName="WFDynamicFormFilterData")]
	[XmlType(TypeName="WFDynamicFormFilterData", Namespace="PelnoDor" )]
	[Serializable]
	[XmlSerializerFormat]
	[XmlInclude(typeof(SdtWFDynamicFormFilterData_Item))]
	public class SdtWFDynamicFormFilterData : GxUserType
	{
		/// <summary>
		/// XmlSerializer and the REST wrapper's checkSdt use this constructor. It does not assign
		/// context and does not call initialize, so sTagName stays null until readxml sets it.
		/// </summary>
		public SdtWFDynamicFormFilterData( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Keeps the caller's context, which readxml uses for its error text and which each lazily
		/// created Items collection receives.
		/// </summary>
		public SdtWFDynamicFormFilterData(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by every instance. It is created empty on first use and nothing here adds
		/// entries, so JsonMap returns null for any key.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Writes Total every time and Items only when the collection exists. Both Items getters
		/// create an empty collection when read, so reading gxTpr_Items beforehand makes an empty
		/// "Items" appear here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Total", gxTv_SdtWFDynamicFormFilterData_Total, false);

			if (gxTv_SdtWFDynamicFormFilterData_Items != null)
			{
				AddObjectProperty("Items", gxTv_SdtWFDynamicFormFilterData_Items, false);
			}
		}


		#endregion

		#region Properties

		/// <summary>
		/// Element and JSON name are both "Total"; nothing sets a default, so a new object holds 0.
		/// </summary>
		[  XmlElement(ElementName="Total")]
		[  SoapElement(ElementName="Total" )]
		public long gxTpr_Total
		{
			get {
				return gxTv_SdtWFDynamicFormFilterData_Total;
			}

			set {
				gxTv_SdtWFDynamicFormFilterData_Total = value;
			}

		}

		/// <summary>
		/// XmlSerializer's view of Items. The two XmlArrayItem entries let children be named either
		/// "Item" or "WFDynamicFormFilterData.Item". XmlSerializer needs a distinct type for each
		/// element name, which is why the second entry uses the empty nested subclass.
		/// </summary>
		[ XmlArray(ElementName="Items")]
		[ XmlArrayItem(ElementName="Item", Type= typeof( SdtWFDynamicFormFilterData_Item), IsNullable=false )]
		[ XmlArrayItem(ElementName="WFDynamicFormFilterData.Item" , Type= typeof( SdtWFDynamicFormFilterData.gxTv_SdtWFDynamicFormFilterData_Items_SdtWFDynamicFormFilterData_Item_80compatibility), IsNullable=false )]
		[  SoapElement(ElementName="Items" )]
		public GxObjectCollection gxTpr_Items_GxObjectCollection
		{
			// Creates an empty collection when none exists, so this getter does not return null.
			get {
				if ( gxTv_SdtWFDynamicFormFilterData_Items == null )
				{
					gxTv_SdtWFDynamicFormFilterData_Items = new GxObjectCollection( context, "WFDynamicFormFilterData.Item", "PelnoDor", "SdtWFDynamicFormFilterData_Item", "PelnoDor.Programs");
				}
				return (GxObjectCollection)gxTv_SdtWFDynamicFormFilterData_Items ;
			}

			set {
				if ( gxTv_SdtWFDynamicFormFilterData_Items == null )
				{
					gxTv_SdtWFDynamicFormFilterData_Items = new GxObjectCollection( context, "WFDynamicFormFilterData.Item", "PelnoDor", "SdtWFDynamicFormFilterData_Item", "PelnoDor.Programs");
				}
				gxTv_SdtWFDynamicFormFilterData_Items = value;
			}

		}

		/// <summary>
		/// Code-facing view of the same field, hidden from XmlSerializer and SOAP so that Items is
		/// serialized only once. Its getter also creates the empty collection on demand, while its
		/// setter stores the value as given, including null.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Items
		{
			get {
				if ( gxTv_SdtWFDynamicFormFilterData_Items == null )
				{
					gxTv_SdtWFDynamicFormFilterData_Items = new GxObjectCollection( context, "WFDynamicFormFilterData.Item", "PelnoDor", "SdtWFDynamicFormFilterData_Item", "PelnoDor.Programs");
				}
				return gxTv_SdtWFDynamicFormFilterData_Items ;
			}

			set {
				gxTv_SdtWFDynamicFormFilterData_Items = value;
			}

		}

		/// <summary>
		/// With the field null, writexml and ToJSON skip Items until a getter creates an empty
		/// collection again.
		/// </summary>
		public void gxTv_SdtWFDynamicFormFilterData_Items_SetNull()
		{
			gxTv_SdtWFDynamicFormFilterData_Items = null;
		}

		/// <summary>
		/// True only while the field itself is null; calling either Items getter first makes this
		/// false.
		/// </summary>
		public bool gxTv_SdtWFDynamicFormFilterData_Items_IsNull()
		{
			if (gxTv_SdtWFDynamicFormFilterData_Items == null)
			{
				return true;
			}
			return false;
		}
		#endregion
		#region Serialize/Deserialize

		/// <summary>
		/// Serializes with XmlSerializer and maps sNameSpace to the empty prefix, so elements carry
		/// a default xmlns instead of a prefix. includeHeader decides whether the XML declaration
		/// is written.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String s;
			System.Xml.Serialization.XmlSerializer ser;
			ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			System.Xml.XmlWriter writer;
			XmlSerializerNamespaces ns;
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			writer = System.Xml.XmlWriter.Create(stream, settings);
			ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			ser.Serialize( writer , this, ns);
			// Serialization leaves the stream positioned at its end, so it is rewound to 0 before
			// the text is read back.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			s = sr.ReadToEnd();
			stream.Close();
			return s;
		}
		/// <summary>
		/// Blank or whitespace-only input leaves the object unchanged. Otherwise a temporary
		/// instance is deserialized in the fixed PelnoDor namespace and its values are copied into
		/// this one. Reading obj.gxTpr_Items creates a collection when the XML had none, so Items
		/// is not null afterwards.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtWFDynamicFormFilterData obj;
			System.Xml.Serialization.XmlSerializer ser;
			ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "PelnoDor");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			obj = (SdtWFDynamicFormFilterData)ser.Deserialize(sr);
			sr.Close();
			SdtWFDynamicFormFilterData sdt=this;
			sdt.gxTpr_Total = obj.gxTpr_Total ;
			// The collection object is taken over from the temporary instance, not copied item by
			// item.
			sdt.gxTpr_Items = obj.gxTpr_Items ;
			return  ;
		}

		/// <summary>
		/// Pull-parses this object's element. sTagName remembers the opening tag so the loop can
		/// stop at the matching end tag. On an unrecognized child it appends text to
		/// context.sSOAPErrMsg and returns minus the number of passes made; for example, it returns
		/// -3 when the third pass finds no known name. When the reader reports the element as
		/// simple, nothing is read and 1 is returned.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ((oReader.IsSimple == 0))
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Keeps looping while the node is not the closing tag of sTagName and no read has
				// failed. A start node (NodeType 1) with the same name as sTagName still counts as
				// content.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// readOk stays 0 unless a branch below matches. The branches are separate ifs,
					// not else-ifs, so once Total is consumed the reader may already be on Items,
					// and both are handled in one pass.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Total") )
					{
						// The element text is parsed by NumberUtil.Val with "." as the separator
						// argument, then cast to long.
						gxTv_SdtWFDynamicFormFilterData_Total = (long)(NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Items") )
					{
						if ( gxTv_SdtWFDynamicFormFilterData_Items == null )
						{
							gxTv_SdtWFDynamicFormFilterData_Items = new GxObjectCollection( context, "WFDynamicFormFilterData.Item", "PelnoDor", "SdtWFDynamicFormFilterData_Item", "PelnoDor.Programs");
						}
						// When Items is reported as simple, the collection is left as it is but
						// still counts as read.
						if ( oReader.IsSimple == 0 )
						{
							// The collection reads its own "Item" children and returns its status
							// into GXSoapError, which can end the loop.
							GXSoapError = gxTv_SdtWFDynamicFormFilterData_Items.readxmlcollection(oReader, "Items", "Item");
						}
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts loop passes; the count becomes the size of the negative error code.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						// A negative value ends the loop at its next check.
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// Forwards with includeState set to true.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Empty sName or sNameSpace fall back to "WFDynamicFormFilterData" and "PelnoDor"; Total
		/// is always written, Items only when non-null.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			String sNameSpace1;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFDynamicFormFilterData";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "PelnoDor";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
			// attribute; the marker is stripped so later comparisons see the bare name, e.g.
			// "[*:nosend]PelnoDor" becomes "PelnoDor".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, (short)(10)), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Total is formatted by Str with length 10 and no decimals, then trimmed, so 42 is
			// written as "42".
			oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormFilterData_Total), 10, 0)));
			// The xmlns attribute is emitted right after Total only when the enclosing namespace
			// differs from PelnoDor, so children stay in PelnoDor even inside a foreign parent.
			if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "PelnoDor");
			}
			if (gxTv_SdtWFDynamicFormFilterData_Items != null)
			{
				// When the parent already declared PelnoDor, the collection gets the marker so its
				// items inherit the namespace instead of redeclaring it; any other parent
				// namespace makes the items declare PelnoDor themselves.
				if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") == 0 )
				{
					sNameSpace1 = "[*:nosend]PelnoDor";
				}
				else
				{
					sNameSpace1 = "PelnoDor";
				}
				gxTv_SdtWFDynamicFormFilterData_Items.writexmlcollection(oWriter, "Items", sNameSpace1, "Item", sNameSpace1);
			}

			oWriter.WriteEndElement();
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Only resets sTagName; Total keeps 0 and Items stays null.
		/// </summary>
		public void initialize()
		{
			sTagName = "";
		}

		/// <summary>
		/// Empty subclass whose only role is to give the second XmlArrayItem name its own type.
		/// </summary>
		public class gxTv_SdtWFDynamicFormFilterData_Items_SdtWFDynamicFormFilterData_Item_80compatibility:SdtWFDynamicFormFilterData_Item {}
		#endregion

		#region Declaration

		/// <summary>
		/// readOk and nOutParmCount are working state for readxml, reset on each call and on each
		/// pass of its loop.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected long gxTv_SdtWFDynamicFormFilterData_Total;
		[ObjectCollection(ItemType=typeof( SdtWFDynamicFormFilterData_Item ))]
		protected IGxCollection gxTv_SdtWFDynamicFormFilterData_Items=null ;
		protected string sTagName;
		#endregion
}
	/// <summary>
	/// Item type. Its XML name contains a dot, matching the second element name accepted under the
	/// parent's Items.
	/// </summary>
	[XmlRoot(ElementName="WFDynamicFormFilterData.Item")]
	[XmlType(TypeName =  "WFDynamicFormFilterData.Item" , Namespace = "PelnoDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtWFDynamicFormFilterData_Item : GxUserType
	{
		/// <summary>
		/// Unlike the parent's parameterless constructor, this one sets both names to "", so items
		/// built by XmlSerializer or the REST wrapper start with empty strings rather than null.
		/// </summary>
		public SdtWFDynamicFormFilterData_Item( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFDynamicFormFilterData_Item_Elementname = "";
			gxTv_SdtWFDynamicFormFilterData_Item_Filterelementname = "";
		}

		/// <summary>
		/// Calls initialize, which sets the same two strings plus sTagName.
		/// </summary>
		public SdtWFDynamicFormFilterData_Item(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Keys are camelCase and match the XML element names. All six fields are always written:
		/// ids and versions as ints, names untrimmed.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("elementId", gxTv_SdtWFDynamicFormFilterData_Item_Elementid, false);

			AddObjectProperty("elementVersion", gxTv_SdtWFDynamicFormFilterData_Item_Elementversion, false);

			AddObjectProperty("elementName", gxTv_SdtWFDynamicFormFilterData_Item_Elementname, false);

			AddObjectProperty("filterElementId", gxTv_SdtWFDynamicFormFilterData_Item_Filterelementid, false);

			AddObjectProperty("filterElementVersion", gxTv_SdtWFDynamicFormFilterData_Item_Filterelementversion, false);

			AddObjectProperty("filterElementName", gxTv_SdtWFDynamicFormFilterData_Item_Filterelementname, false);
		}


		#endregion

		#region Properties

		[  XmlElement(ElementName="elementId")]
		[  SoapElement(ElementName="elementId" )]
		public int gxTpr_Elementid
		{
			get {
				return gxTv_SdtWFDynamicFormFilterData_Item_Elementid;
			}

			set {
				gxTv_SdtWFDynamicFormFilterData_Item_Elementid = value;
			}

		}

		[  XmlElement(ElementName="elementVersion")]
		[  SoapElement(ElementName="elementVersion" )]
		public int gxTpr_Elementversion
		{
			get {
				return gxTv_SdtWFDynamicFormFilterData_Item_Elementversion;
			}

			set {
				gxTv_SdtWFDynamicFormFilterData_Item_Elementversion = value;
			}

		}

		[  XmlElement(ElementName="elementName")]
		[  SoapElement(ElementName="elementName" )]
		public string gxTpr_Elementname
		{
			get {
				return gxTv_SdtWFDynamicFormFilterData_Item_Elementname;
			}

			set {
				gxTv_SdtWFDynamicFormFilterData_Item_Elementname = value;
			}

		}

		[  XmlElement(ElementName="filterElementId")]
		[  SoapElement(ElementName="filterElementId" )]
		public int gxTpr_Filterelementid
		{
			get {
				return gxTv_SdtWFDynamicFormFilterData_Item_Filterelementid;
			}

			set {
				gxTv_SdtWFDynamicFormFilterData_Item_Filterelementid = value;
			}

		}

		[  XmlElement(ElementName="filterElementVersion")]
		[  SoapElement(ElementName="filterElementVersion" )]
		public int gxTpr_Filterelementversion
		{
			get {
				return gxTv_SdtWFDynamicFormFilterData_Item_Filterelementversion;
			}

			set {
				gxTv_SdtWFDynamicFormFilterData_Item_Filterelementversion = value;
			}

		}

		[  XmlElement(ElementName="filterElementName")]
		[  SoapElement(ElementName="filterElementName" )]
		public string gxTpr_Filterelementname
		{
			get {
				return gxTv_SdtWFDynamicFormFilterData_Item_Filterelementname;
			}

			set {
				gxTv_SdtWFDynamicFormFilterData_Item_Filterelementname = value;
			}

		}
		#endregion
		#region Initialization

		/// <summary>
		/// The four int fields keep their default of 0.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtWFDynamicFormFilterData_Item_Elementname = "";
			gxTv_SdtWFDynamicFormFilterData_Item_Filterelementname = "";
			sTagName = "";
		}
		#endregion

		#region Declaration

		/// <summary>
		/// These three fields play the same roles as in the parent's readxml.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtWFDynamicFormFilterData_Item_Elementid;
		protected int gxTv_SdtWFDynamicFormFilterData_Item_Elementversion;
		protected int gxTv_SdtWFDynamicFormFilterData_Item_Filterelementid;
		protected int gxTv_SdtWFDynamicFormFilterData_Item_Filterelementversion;
		protected string gxTv_SdtWFDynamicFormFilterData_Item_Elementname;
		protected string gxTv_SdtWFDynamicFormFilterData_Item_Filterelementname;
		protected string sTagName;
		#endregion

		#region Serialize/Deserialize

		/// <summary>
		/// Same steps as the parent's ToXml, applied to a single item.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String s;
			System.Xml.Serialization.XmlSerializer ser;
			ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			System.Xml.XmlWriter writer;
			XmlSerializerNamespaces ns;
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			writer = System.Xml.XmlWriter.Create(stream, settings);
			ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			ser.Serialize( writer , this, ns);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			s = sr.ReadToEnd();
			stream.Close();
			return s;
		}
		/// <summary>
		/// Copies all six fields from a temporary deserialized instance; blank input changes
		/// nothing.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtWFDynamicFormFilterData_Item obj;
			System.Xml.Serialization.XmlSerializer ser;
			ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "PelnoDor");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			obj = (SdtWFDynamicFormFilterData_Item)ser.Deserialize(sr);
			sr.Close();
			SdtWFDynamicFormFilterData_Item sdt=this;
			sdt.gxTpr_Elementid = obj.gxTpr_Elementid ;
			sdt.gxTpr_Elementversion = obj.gxTpr_Elementversion ;
			sdt.gxTpr_Elementname = obj.gxTpr_Elementname ;
			sdt.gxTpr_Filterelementid = obj.gxTpr_Filterelementid ;
			sdt.gxTpr_Filterelementversion = obj.gxTpr_Filterelementversion ;
			sdt.gxTpr_Filterelementname = obj.gxTpr_Filterelementname ;
			return  ;
		}

		/// <summary>
		/// Same loop and error rules as the parent's readxml, over six leaf fields. Names are taken
		/// verbatim from oReader.Value, while ids and versions are parsed with NumberUtil.Val and
		/// cast to int.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ((oReader.IsSimple == 0))
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "elementId") )
					{
						gxTv_SdtWFDynamicFormFilterData_Item_Elementid = (int)(NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "elementVersion") )
					{
						gxTv_SdtWFDynamicFormFilterData_Item_Elementversion = (int)(NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "elementName") )
					{
						gxTv_SdtWFDynamicFormFilterData_Item_Elementname = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "filterElementId") )
					{
						gxTv_SdtWFDynamicFormFilterData_Item_Filterelementid = (int)(NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "filterElementVersion") )
					{
						gxTv_SdtWFDynamicFormFilterData_Item_Filterelementversion = (int)(NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "filterElementName") )
					{
						gxTv_SdtWFDynamicFormFilterData_Item_Filterelementname = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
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
		/// Only sName has a fallback. An empty sNameSpace is not replaced, so it is written as an
		/// empty xmlns attribute, and because it differs from PelnoDor each child then declares
		/// PelnoDor.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFDynamicFormFilterData.Item";
			}
			oWriter.WriteStartElement(sName);
			// Same marker rule as the parent: "[*:nosend]" means the enclosing element already set
			// the namespace, so no xmlns is written and the 10-character prefix is removed before
			// the PelnoDor comparisons below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, (short)(10)), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Ids and versions are formatted by Str with length 6 and no decimals, then trimmed.
			// Names are right-trimmed, so trailing spaces are not sent.
			oWriter.WriteElement("elementId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormFilterData_Item_Elementid), 6, 0)));
			// Each child element repeats this check; with a non-PelnoDor enclosing namespace every
			// field carries its own xmlns="PelnoDor".
			if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "PelnoDor");
			}
			oWriter.WriteElement("elementVersion", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormFilterData_Item_Elementversion), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "PelnoDor");
			}
			oWriter.WriteElement("elementName", StringUtil.RTrim( gxTv_SdtWFDynamicFormFilterData_Item_Elementname));
			if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "PelnoDor");
			}
			oWriter.WriteElement("filterElementId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormFilterData_Item_Filterelementid), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "PelnoDor");
			}
			oWriter.WriteElement("filterElementVersion", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormFilterData_Item_Filterelementversion), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "PelnoDor");
			}
			oWriter.WriteElement("filterElementName", StringUtil.RTrim( gxTv_SdtWFDynamicFormFilterData_Item_Filterelementname));
			if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "PelnoDor");
			}
			oWriter.WriteEndElement();
		}

		#endregion
}
	#region Rest interface
	/// <summary>
	/// DataContract wrapper for REST. The data lives in the base class's Sdt, reached through the
	/// typed sdt property, and each member converts between the wire form and the stored form.
	/// </summary>
	[DataContract(Name = @"WFDynamicFormFilterData", Namespace = "PelnoDor")]
	public class  SdtWFDynamicFormFilterData_RESTInterface : GxGenericCollectionItem<SdtWFDynamicFormFilterData>, System.Web.SessionState.IRequiresSessionState
	{ 
		public SdtWFDynamicFormFilterData_RESTInterface( ) : base()
		{	
		}

		public SdtWFDynamicFormFilterData_RESTInterface( SdtWFDynamicFormFilterData psdt ) : base(psdt)
		{	
		}
		#region Rest Properties
		[DataMember(Name="Total", Order=0)]
		public  String gxTpr_Total
		{
			get { 
				// Total crosses the wire as text: Str with length 10, left-trimmed, so 1500
				// becomes "1500". The setter parses it back with NumberUtil.Val.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0));
			}
			set { 
				sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="Items", Order=1)]
		public GxGenericCollection<SdtWFDynamicFormFilterData_Item_RESTInterface> gxTpr_Items
		{
			get { 
				// Each read builds a new wrapper collection over sdt.gxTpr_Items; reading
				// gxTpr_Items also creates the underlying collection if it was null.
				return new GxGenericCollection<SdtWFDynamicFormFilterData_Item_RESTInterface>(sdt.gxTpr_Items); 
			}
			set { 
				// Incoming items are loaded into the existing sdt collection rather than replacing
				// it.
				value.LoadCollection(sdt.gxTpr_Items);
			}
		}


		#endregion

		public SdtWFDynamicFormFilterData sdt
		{
			get { 
				return (SdtWFDynamicFormFilterData)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so Sdt would be null when
		/// members are set. This creates an empty SdtWFDynamicFormFilterData first, built without a
		/// context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFDynamicFormFilterData() ;
			}
		}
	}
	#endregion
	#region Rest interface
	/// <summary>
	/// Item counterpart; the member names and their Order follow the XML element names and
	/// sequence.
	/// </summary>
	[DataContract(Name = @"WFDynamicFormFilterData.Item", Namespace = "PelnoDor")]
	public class  SdtWFDynamicFormFilterData_Item_RESTInterface : GxGenericCollectionItem<SdtWFDynamicFormFilterData_Item>, System.Web.SessionState.IRequiresSessionState
	{ 
		public SdtWFDynamicFormFilterData_Item_RESTInterface( ) : base()
		{	
		}

		public SdtWFDynamicFormFilterData_Item_RESTInterface( SdtWFDynamicFormFilterData_Item psdt ) : base(psdt)
		{	
		}
		#region Rest Properties
		/// <summary>
		/// Ints are exposed as Nullable&lt;int&gt;. A null written through the setter stores 0, and
		/// a read always returns the stored int, never null.
		/// </summary>
		[DataMember(Name="elementId", Order=0)]
		public Nullable<int> gxTpr_Elementid
		{
			get { 
				return sdt.gxTpr_Elementid;
			}
			set { 
				sdt.gxTpr_Elementid = value.HasValue ? value.Value : 0;
			}
		}

		[DataMember(Name="elementVersion", Order=1)]
		public Nullable<int> gxTpr_Elementversion
		{
			get { 
				return sdt.gxTpr_Elementversion;
			}
			set { 
				sdt.gxTpr_Elementversion = value.HasValue ? value.Value : 0;
			}
		}

		[DataMember(Name="elementName", Order=2)]
		public  String gxTpr_Elementname
		{
			get { 
				// Names are right-trimmed on read and stored as given on write.
				return StringUtil.RTrim( sdt.gxTpr_Elementname);
			}
			set { 
				sdt.gxTpr_Elementname = (string)(value);
			}
		}

		[DataMember(Name="filterElementId", Order=3)]
		public Nullable<int> gxTpr_Filterelementid
		{
			get { 
				return sdt.gxTpr_Filterelementid;
			}
			set { 
				sdt.gxTpr_Filterelementid = value.HasValue ? value.Value : 0;
			}
		}

		[DataMember(Name="filterElementVersion", Order=4)]
		public Nullable<int> gxTpr_Filterelementversion
		{
			get { 
				return sdt.gxTpr_Filterelementversion;
			}
			set { 
				sdt.gxTpr_Filterelementversion = value.HasValue ? value.Value : 0;
			}
		}

		[DataMember(Name="filterElementName", Order=5)]
		public  String gxTpr_Filterelementname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Filterelementname);
			}
			set { 
				sdt.gxTpr_Filterelementname = (string)(value);
			}
		}


		#endregion

		public SdtWFDynamicFormFilterData_Item sdt
		{
			get { 
				return (SdtWFDynamicFormFilterData_Item)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// As in the parent wrapper, makes sure an SdtWFDynamicFormFilterData_Item exists before
		/// any member is filled.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFDynamicFormFilterData_Item() ;
			}
		}
	}
	#endregion
}
