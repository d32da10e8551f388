/*
 * Holds a notification payload: a long Total plus a collection of items, each with a short
 * template id and name and a short trigger id and name. Both data classes convert to and from XML
 * in two ways: through System.Xml.Serialization in ToXml and FromXml, driven by the attributes on
 * the gxTpr_ properties, and through the GeneXus reader and writer in readxml and writexml, which
 * walk the elements by hand. ToJSON adds the same fields as object properties. The outer class
 * passes its Items element to the collection's readxmlcollection and writexmlcollection. The two
 * REST classes wrap an instance for data-contract serialization, showing Total as a string and the
 * item ids as nullable shorts.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Security;
using GeneXus.Utils;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Cryptography;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	/// <summary>
	/// Top-level payload. Items stays null until a getter, readxml or FromXml creates or assigns
	/// it, and a null collection is left out of both writexml and ToJSON.
	/// </summary>
	[XmlRoot(ElementName="WFNotificationData")]
	[XmlType(TypeName="WFNotificationData" , Namespace="GXflow" )]
	[XmlInclude(typeof(SdtWFNotificationData_Item))]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtWFNotificationData : GxUserType
	{
		/// <summary>
		/// Used by XmlSerializer and by the REST wrapper's checkSdt; it sets no context and does
		/// not call initialize.
		/// </summary>
		public SdtWFNotificationData( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// The context is stored before initialize so that collections created later on demand
		/// receive it.
		/// </summary>
		public SdtWFNotificationData( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Static, so one table is shared by every instance; nothing in this class adds entries, so
		/// JsonMap returns null for every key unless other code fills it.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// sNameSpace is registered under the empty prefix so elements come out unprefixed in that
		/// namespace; includeHeader only decides whether the XML declaration is written.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLSimple ;
			System.Xml.Serialization.XmlSerializer xmlSer = new System.Xml.Serialization.XmlSerializer(GetType(), sNameSpace) ;
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });

			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add( String.Empty , sNameSpace) ;
			xmlSer.Serialize( xmlWriter ,  this , ns);         

			// The serializer leaves the stream position at the end, so it must be rewound or
			// ReadToEnd would return an empty string.
			memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
			sXMLSimple = streamReader.ReadToEnd();
			streamReader.Close();

			memoryStream.Close();
			return  sXMLSimple ;
		}

		/// <summary>
		/// Blank or whitespace-only input returns at once and leaves the object unchanged.
		/// Otherwise a fresh instance is deserialized and its values are copied onto this one, so
		/// Items afterwards refers to the deserialized collection and is not merged with the old
		/// one.
		/// </summary>
		public override void FromXml( string s, string name )
		{
			if ( String.Compare( s.Trim() ,"")==0) return  ;
			SdtWFNotificationData deserialized ;

         	System.Xml.Serialization.XmlSerializer xmlSdt = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow") ;
			System.IO.StringReader reader = new System.IO.StringReader(s);
			deserialized  = (SdtWFNotificationData)(xmlSdt.Deserialize(reader)) ;
			reader.Close();

			SdtWFNotificationData sdt ;
			sdt = this;
			sdt.gxTpr_Total = deserialized.gxTpr_Total ;
			sdt.gxTpr_Items = deserialized.gxTpr_Items ;
		}

		/// <summary>
		/// Records the opening tag name and reads children until the matching end tag; a node with
		/// the same name that is a start element (NodeType 1) keeps the loop going. Each pass tries
		/// Total and then Items, and after Total is consumed the Items test sees the next node, so
		/// one pass can read both. An empty element (IsSimple nonzero) returns 1 without reading
		/// children.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader, string sName )
		{
			short i = 1 ;
			sTagName = oReader.Name ;
			if ( oReader.IsSimple == 0 )
			{
				i = oReader.Read() ;
				nOutParmCount = 0 ;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( i > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2( oReader.LocalName, "Total") )
					{
						gxTv_SdtWFNotificationData_Total = (long)(NumberUtil.Val(oReader.Value, "."));
						if ( ( i > 0 ) )
						{
							readOk = 1;
						}
						i = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Items"))
					{
						// Created with the same arguments the property getters use, so an Items
						// element read here gives the same kind of collection as lazy creation.
						if (gxTv_SdtWFNotificationData_Items == null )
						{
							gxTv_SdtWFNotificationData_Items = new GxObjectCollection( context, "WFNotificationData.Item", "GXflow", "SdtWFNotificationData_Item", "GXflow.Programs");

						}
						// An empty Items element skips the collection read and leaves i positive,
						// so it still counts as read successfully.
						if ( oReader.IsSimple == 0 )
						{
							i = gxTv_SdtWFNotificationData_Items.readxmlcollection(oReader, "Items", "Item");
						}
						if ( ( i > 0 ) )
						{
							readOk = 1;
						}
						i = oReader.Read();
					}
					// Counts passes so that a failure can report which pass failed.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( ( readOk == 0 ) )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
						// A pass that matched neither element appends the tag and raw XML to the
						// context's SOAP error text and sets i to minus the pass count, which ends
						// the loop; an unknown element on the third pass returns -3.
						i = (short)(nOutParmCount*-1);
					}
				}
			}
			return i ;
		}
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Blank names fall back to WFNotificationData and GXflow. A namespace starting with the
		/// 10-character marker "[*:nosend]" suppresses the xmlns attribute and is stripped, so
		/// "[*:nosend]GXflow" writes no declaration and continues as "GXflow".
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sTmpNs ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFNotificationData";

			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";

			}
			oWriter.WriteStartElement(sName);
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);

			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));

			}
			// Total is written with no decimals in a width of 10 and trimmed.
			oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFNotificationData_Total), 10, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");

			}
			if (gxTv_SdtWFNotificationData_Items != null)
			{
				// If the enclosing namespace is already GXflow, the collection gets the marker
				// form so that it does not declare GXflow again; otherwise it gets plain GXflow
				// and writes the declaration.
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
				{
					sTmpNs = "[*:nosend]GXflow";
				}
				else
				{
					sTmpNs = "GXflow";
				}
				 gxTv_SdtWFNotificationData_Items.writexmlcollection(oWriter, "Items", sTmpNs, "Item", sTmpNs) ;
			}
			oWriter.WriteEndElement();

		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return ;
		}

		/// <summary>
		/// Items is added only when it is not null, matching writexml.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Total", gxTv_SdtWFNotificationData_Total, false);

			if (gxTv_SdtWFNotificationData_Items != null)
			{
				AddObjectProperty("Items", gxTv_SdtWFNotificationData_Items, false);
			}
			return;
		}
		[SoapElement(ElementName="Total")]
		[XmlElement(ElementName="Total")]
		public long gxTpr_Total
		{
			get {
				return gxTv_SdtWFNotificationData_Total ;
			}
			set {
				gxTv_SdtWFNotificationData_Total = (long)(value);
			}
		}
		/// <summary>
		/// XmlSerializer's view of Items; children named Item map to the item class, and children
		/// named WFNotificationData.Item map to the nested subclass, so both element names are
		/// read. The getter creates the collection on demand, so serialization never sees null.
		/// </summary>
		[SoapElement(ElementName="Items")]
		[XmlArray(ElementName="Items" )]
		[XmlArrayItem(Type = typeof(GXflow.Programs.SdtWFNotificationData_Item), ElementName= "Item"  , IsNullable=false )]
		[XmlArrayItem(typeof(SdtWFNotificationData.gxTv_SdtWFNotificationData_Items_SdtWFNotificationData_Item_80compatibility ), ElementName = "WFNotificationData.Item"  ,IsNullable=false)]
		public GxObjectCollection gxTpr_Items_GxObjectCollection
		{
			get {
				if ( gxTv_SdtWFNotificationData_Items == null )
				{
					gxTv_SdtWFNotificationData_Items = new GxObjectCollection( context, "WFNotificationData.Item", "GXflow", "SdtWFNotificationData_Item", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtWFNotificationData_Items ;
			}
			set {
				if ( gxTv_SdtWFNotificationData_Items == null )
				{
					gxTv_SdtWFNotificationData_Items = new GxObjectCollection( context, "WFNotificationData.Item", "GXflow", "SdtWFNotificationData_Item", "GXflow.Programs");
				}
				gxTv_SdtWFNotificationData_Items = value;
			}
		}
		/// <summary>
		/// Hidden from XML and SOAP; the getter never returns null because it creates the
		/// collection on first read, while the setter accepts null, which drops Items from writexml
		/// and ToJSON.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Items
		{
			get
			{
				if ( gxTv_SdtWFNotificationData_Items == null )
				{
					gxTv_SdtWFNotificationData_Items = new GxObjectCollection( context, "WFNotificationData.Item", "GXflow", "SdtWFNotificationData_Item", "GXflow.Programs");
				}
				return gxTv_SdtWFNotificationData_Items ;
			}
			set
			{
				gxTv_SdtWFNotificationData_Items = value;
			}
		}
		/// <summary>
		/// Because the getters create on demand, this and the null check below are how callers tell
		/// an absent collection from an empty one.
		/// </summary>
		public void gxTv_SdtWFNotificationData_Items_SetNull()
		{
			gxTv_SdtWFNotificationData_Items = null;
		}

		/// <summary>
		/// Checks the field directly, so asking does not create the collection.
		/// </summary>
		public bool gxTv_SdtWFNotificationData_Items_IsNull()
		{
			if (gxTv_SdtWFNotificationData_Items == null)
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Resets only the tag name; Total stays at its default of 0 and Items stays null.
		/// </summary>
		public void initialize( )
		{
			sTagName = "" ;
			return  ;
		}

		/// <summary>
		/// Adds no members; it gives XmlSerializer a distinct type for the WFNotificationData.Item
		/// element name.
		/// </summary>
		public class gxTv_SdtWFNotificationData_Items_SdtWFNotificationData_Item_80compatibility : GXflow.Programs.SdtWFNotificationData_Item
		{
			public gxTv_SdtWFNotificationData_Items_SdtWFNotificationData_Item_80compatibility( )
			{
			}
		}

		/// <summary>
		/// readOk, nOutParmCount and sTagName are scratch state for readxml, kept on the instance
		/// between passes.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected long gxTv_SdtWFNotificationData_Total;
		[ObjectCollection( ItemType = typeof( SdtWFNotificationData_Item ))]
		protected IGxCollection gxTv_SdtWFNotificationData_Items=null ;
		protected string sTagName;

	}

	/// <summary>
	/// One notification entry; its ids are shorts, and its names are set to empty strings by both
	/// constructors.
	/// </summary>
	[XmlRoot(ElementName="WFNotificationData.Item")]
	[XmlType(TypeName="WFNotificationData.Item" , Namespace="GXflow" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtWFNotificationData_Item : GxUserType
	{
		/// <summary>
		/// Empty strings here keep serializer-created items from holding null names.
		/// </summary>
		public SdtWFNotificationData_Item( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFNotificationData_Item_Templatename = "";
			gxTv_SdtWFNotificationData_Item_Triggername = "";
		}

		/// <summary>
		/// Calls initialize, which sets the same empty names as the parameterless constructor and
		/// also resets sTagName.
		/// </summary>
		public SdtWFNotificationData_Item( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLSimple ;
			System.Xml.Serialization.XmlSerializer xmlSer = new System.Xml.Serialization.XmlSerializer(GetType(), sNameSpace) ;
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });

			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add( String.Empty , sNameSpace) ;
			xmlSer.Serialize( xmlWriter ,  this , ns);         

			memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
			sXMLSimple = streamReader.ReadToEnd();
			streamReader.Close();

			memoryStream.Close();
			return  sXMLSimple ;
		}

		/// <summary>
		/// Same rule as the outer FromXml: blank input is ignored, otherwise all four fields are
		/// copied from a freshly deserialized item.
		/// </summary>
		public override void FromXml( string s, string name )
		{
			if ( String.Compare( s.Trim() ,"")==0) return  ;
			SdtWFNotificationData_Item deserialized ;

         	System.Xml.Serialization.XmlSerializer xmlSdt = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow") ;
			System.IO.StringReader reader = new System.IO.StringReader(s);
			deserialized  = (SdtWFNotificationData_Item)(xmlSdt.Deserialize(reader)) ;
			reader.Close();

			SdtWFNotificationData_Item sdt ;
			sdt = this;
			sdt.gxTpr_Templateid = deserialized.gxTpr_Templateid ;
			sdt.gxTpr_Templatename = deserialized.gxTpr_Templatename ;
			sdt.gxTpr_Triggerid = deserialized.gxTpr_Triggerid ;
			sdt.gxTpr_Triggername = deserialized.gxTpr_Triggername ;
		}

		/// <summary>
		/// Same walking scheme as the outer readxml, over four child elements; both ids are parsed
		/// with "." as the decimal separator and cast to short.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader, string sName )
		{
			short i = 1 ;
			sTagName = oReader.Name ;
			if ( oReader.IsSimple == 0 )
			{
				i = oReader.Read() ;
				nOutParmCount = 0 ;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( i > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2( oReader.LocalName, "templateId") )
					{
						gxTv_SdtWFNotificationData_Item_Templateid = (short)(NumberUtil.Val(oReader.Value, "."));
						if ( ( i > 0 ) )
						{
							readOk = 1;
						}
						i = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "templateName") )
					{
						gxTv_SdtWFNotificationData_Item_Templatename = oReader.Value;
						if ( ( i > 0 ) )
						{
							readOk = 1;
						}
						i = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "triggerId") )
					{
						gxTv_SdtWFNotificationData_Item_Triggerid = (short)(NumberUtil.Val(oReader.Value, "."));
						if ( ( i > 0 ) )
						{
							readOk = 1;
						}
						i = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "triggerName") )
					{
						gxTv_SdtWFNotificationData_Item_Triggername = oReader.Value;
						if ( ( i > 0 ) )
						{
							readOk = 1;
						}
						i = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( ( readOk == 0 ) )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
						i = (short)(nOutParmCount*-1);
					}
				}
			}
			return i ;
		}
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Unlike the outer writexml, a blank namespace has no default, so the item's xmlns
		/// attribute is written with that blank value. When the collection passes
		/// "[*:nosend]GXflow", the marker is stripped and no declaration is written on the item or
		/// on its children.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFNotificationData.Item";

			}
			oWriter.WriteStartElement(sName);
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);

			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));

			}
			// templateId is written in a width of 4 and triggerId in a width of 2, both with no
			// decimals and trimmed.
			oWriter.WriteElement("templateId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFNotificationData_Item_Templateid), 4, 0)));
			// This check follows each of the four children, and adds the GXflow declaration only
			// when the item's own namespace differs from GXflow.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");

			}
			// Names are right-trimmed, so trailing spaces are not written; the REST getters trim
			// in the same way.
			oWriter.WriteElement("templateName", StringUtil.RTrim( gxTv_SdtWFNotificationData_Item_Templatename));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");

			}
			oWriter.WriteElement("triggerId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFNotificationData_Item_Triggerid), 2, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");

			}
			oWriter.WriteElement("triggerName", StringUtil.RTrim( gxTv_SdtWFNotificationData_Item_Triggername));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");

			}
			oWriter.WriteEndElement();

		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return ;
		}

		/// <summary>
		/// All four fields are always added, including empty names and zero ids.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("templateId", gxTv_SdtWFNotificationData_Item_Templateid, false);
			AddObjectProperty("templateName", gxTv_SdtWFNotificationData_Item_Templatename, false);
			AddObjectProperty("triggerId", gxTv_SdtWFNotificationData_Item_Triggerid, false);
			AddObjectProperty("triggerName", gxTv_SdtWFNotificationData_Item_Triggername, false);

			return;
		}
		[SoapElement(ElementName="templateId")]
		[XmlElement(ElementName="templateId")]
		public short gxTpr_Templateid
		{
			get {
				return gxTv_SdtWFNotificationData_Item_Templateid ;
			}
			set {
				gxTv_SdtWFNotificationData_Item_Templateid = (short)(value);
			}
		}
		[SoapElement(ElementName="templateName")]
		[XmlElement(ElementName="templateName")]
		public string gxTpr_Templatename
		{
			get {
				return gxTv_SdtWFNotificationData_Item_Templatename ;
			}
			set {
				gxTv_SdtWFNotificationData_Item_Templatename = (string)(value);
			}
		}
		[SoapElement(ElementName="triggerId")]
		[XmlElement(ElementName="triggerId")]
		public short gxTpr_Triggerid
		{
			get {
				return gxTv_SdtWFNotificationData_Item_Triggerid ;
			}
			set {
				gxTv_SdtWFNotificationData_Item_Triggerid = (short)(value);
			}
		}
		[SoapElement(ElementName="triggerName")]
		[XmlElement(ElementName="triggerName")]
		public string gxTpr_Triggername
		{
			get {
				return gxTv_SdtWFNotificationData_Item_Triggername ;
			}
			set {
				gxTv_SdtWFNotificationData_Item_Triggername = (string)(value);
			}
		}

		public void initialize( )
		{
			gxTv_SdtWFNotificationData_Item_Templatename = "";
			gxTv_SdtWFNotificationData_Item_Triggername = "";
			sTagName = "" ;
			return  ;
		}

		protected short gxTv_SdtWFNotificationData_Item_Templateid;
		protected short gxTv_SdtWFNotificationData_Item_Triggerid;
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtWFNotificationData_Item_Templatename;
		protected string gxTv_SdtWFNotificationData_Item_Triggername;
		protected string sTagName;

	}
	#region Rest interface

	/// <summary>
	/// Data-contract wrapper that keeps the payload in the base Sdt property; the contract names
	/// match the XML element names.
	/// </summary>
	[DataContract(Name = @"WFNotificationData", Namespace = "GXflow")]
	public class SdtWFNotificationData_RESTInterface : GxGenericCollectionItem<SdtWFNotificationData>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFNotificationData_RESTInterface( ) : base()
		{

		}

		public SdtWFNotificationData_RESTInterface( SdtWFNotificationData psdt ) : base(psdt)
		{

		}

		#region Rest Properties
		[DataMember(Name = @"Total", Order = 0)]
		public  string gxTpr_Total
		{
			get { 
				// Shown as a left-trimmed string, so 42 travels as "42"; the setter parses text
				// back with "." as the separator.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0));
			}

			set { 
				sdt.gxTpr_Total = (long)(NumberUtil.Val(value, "."));
			}
		}

		[DataMember(Name = @"Items", Order = 1)]
		public  GxGenericCollection<SdtWFNotificationData_Item_RESTInterface> gxTpr_Items
		{
			get {
				// Each read wraps sdt.gxTpr_Items in a new generic collection, and reading it
				// creates the underlying collection if it is null; the setter loads incoming
				// values into that same collection.
				return new GxGenericCollection<SdtWFNotificationData_Item_RESTInterface>(sdt.gxTpr_Items);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Items);
			}
		}
		#endregion

		/// <summary>
		/// Typed view of the base Sdt, cast to the payload class.
		/// </summary>
		public SdtWFNotificationData sdt
		{
			get { 
				return (SdtWFNotificationData)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so this creates an empty payload
		/// before any property setter runs; otherwise the setters would dereference null. The
		/// payload is built with the parameterless constructor, so it has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFNotificationData() ;
			}
		}
	}
	/// <summary>
	/// Item wrapper, used as the element type of the outer wrapper's Items.
	/// </summary>
	[DataContract(Name = @"WFNotificationData.Item", Namespace = "GXflow")]
	public class SdtWFNotificationData_Item_RESTInterface : GxGenericCollectionItem<SdtWFNotificationData_Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFNotificationData_Item_RESTInterface( ) : base()
		{	
		}

		public SdtWFNotificationData_Item_RESTInterface( SdtWFNotificationData_Item psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Null from the client is stored as 0, and the getter always returns a value.
		/// </summary>
		[DataMember(Name = @"templateId", Order = 0)]
		public Nullable<short> gxTpr_Templateid
		{
			get {
				return sdt.gxTpr_Templateid ;
			}

			set { 
				sdt.gxTpr_Templateid = (short)(value.HasValue ? value.Value : 0);
			}
		}

		/// <summary>
		/// Read right-trimmed, stored exactly as received.
		/// </summary>
		[DataMember(Name = @"templateName", Order = 1)]
		public  string gxTpr_Templatename
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Templatename);
			}

			set { 
				sdt.gxTpr_Templatename = value;
			}
		}

		[DataMember(Name = @"triggerId", Order = 2)]
		public Nullable<short> gxTpr_Triggerid
		{
			get {
				return sdt.gxTpr_Triggerid ;
			}

			set { 
				sdt.gxTpr_Triggerid = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = @"triggerName", Order = 3)]
		public  string gxTpr_Triggername
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Triggername);
			}

			set { 
				sdt.gxTpr_Triggername = value;
			}
		}

		#endregion

		public SdtWFNotificationData_Item sdt
		{
			get { 
				return (SdtWFNotificationData_Item)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Same purpose as the outer checkSdt: an item must exist before deserialized setters write
		/// to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFNotificationData_Item() ;
			}
		}
	}
	#endregion
}
