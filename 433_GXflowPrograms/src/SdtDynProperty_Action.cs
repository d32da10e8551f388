/*
 * Represents a dynamic-form action: seven text fields, a Validate flag and an optional collection
 * of SdtDynProperty metadata items, with conversion to XML, from XML and to JSON. XML conversion
 * has two independent paths: ToXml/FromXml go through the .NET XmlSerializer using the attributed
 * gxTpr_ properties, while readxml/writexml walk the GeneXus reader and writer element by element.
 * The Metadata collection starts out null and is created on demand by the getters and by readxml;
 * writexml and ToJSON leave it out while it is null. Two data-contract wrappers expose
 * SdtDynProperty and SdtDynProperty_Action for REST. Each wrapper forwards every property to the
 * wrapped instance held in sdt and right-trims strings when they are read.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Search;
using Jalnora.Security;
using GeneXus.Storage;

namespace GXflow.Programs
{
	/// <summary>
	/// The XML root and type use the "DynForm" namespace. XmlInclude registers SdtDynProperty so
	/// the serializer can handle the metadata items.
	/// </summary>
	[XmlRoot(ElementName="DynProperty.Action")]
	[XmlSerializerFormat]
	[XmlInclude(typeof( SdtDynProperty ))]
	[XmlType(TypeName="DynProperty.Action", Namespace="DynForm" )]
	[Serializable]
	public class SdtDynProperty_Action : GxUserType
	{
		/// <summary>
		/// Lookup table for JsonMap. It is created empty on first use, and nothing in this class
		/// adds entries to it, so the lookup returns null for every key.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Set for each pass of the readxml loop: 1 when the current element matched a known name
		/// and was read, 0 otherwise.
		/// </summary>
		protected short readOk;
		/// <summary>
		/// Counts readxml loop passes. A failed pass turns this count into a negative return code.
		/// </summary>
		protected short nOutParmCount;
		protected String gxTv_SdtDynProperty_Action_Id ;
		protected String gxTv_SdtDynProperty_Action_Name ;
		protected String gxTv_SdtDynProperty_Action_Mode ;
		protected String gxTv_SdtDynProperty_Action_Type ;
		protected String gxTv_SdtDynProperty_Action_Uitype ;
		protected String gxTv_SdtDynProperty_Action_Value ;
		protected String gxTv_SdtDynProperty_Action_Class ;
		/// <summary>
		/// Name of the element that readxml started on. The read loop ends when the reader reaches
		/// the closing tag with this name.
		/// </summary>
		protected String sTagName;
		protected bool gxTv_SdtDynProperty_Action_Validate ;
		 /// <summary>
		 /// May be null. The getters and readxml create it on first need, and writexml and ToJSON
		 /// skip it while it is null.
		 /// </summary>
		 [ObjectCollection(ItemType=typeof( SdtDynProperty ))]
		protected IGxCollection gxTv_SdtDynProperty_Action_Metadata ;

		/// <summary>
		/// Used by XmlSerializer and by the REST wrappers. It leaves context unset, so any
		/// collection it later creates on demand gets a null context; Validate stays false and
		/// Metadata stays null.
		/// </summary>
		public SdtDynProperty_Action( )
		{
			/* Constructor for serialization */
			gxTv_SdtDynProperty_Action_Id = "";
			gxTv_SdtDynProperty_Action_Name = "";
			gxTv_SdtDynProperty_Action_Mode = "";
			gxTv_SdtDynProperty_Action_Type = "";
			gxTv_SdtDynProperty_Action_Uitype = "";
			gxTv_SdtDynProperty_Action_Value = "";
			gxTv_SdtDynProperty_Action_Class = "";

		}

		/// <summary>
		/// Stores the context before initialize so that collections created on demand later receive
		/// it.
		/// </summary>
		public SdtDynProperty_Action(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Resolves a JSON name mapping by looking the value up in the shared table. A missing key
		/// returns null.
		/// </summary>
		public override String JsonMap( String value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}
		#endregion

		#region Xml
		/// <summary>
		/// Serializes with XmlSerializer and declares sNameSpace as the default namespace (empty
		/// prefix). The XML declaration is omitted unless includeHeader is true. The output is
		/// written to memory and then read back as a string.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String sXml;
			XmlSerializer xs = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream memStream = new MemoryStream();
			XmlWriter xw;
			XmlWriterSettings ws = new XmlWriterSettings();
			ws.OmitXmlDeclaration = !includeHeader;
			xw = XmlWriter.Create(memStream, ws);
			XmlSerializerNamespaces nss = new XmlSerializerNamespaces();
			nss.Add(String.Empty, sNameSpace);
			xs.Serialize(xw, this, nss);
			// Rewinds the stream because the serializer leaves the position at the end, and
			// reading from there would return an empty string.
			memStream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(memStream);
			sXml = sr.ReadToEnd();
			memStream.Close();	
			return sXml;
		}

		/// <summary>
		/// Empty or whitespace-only input returns at once and leaves all current values unchanged.
		/// Otherwise the text is parsed into a temporary instance, always in the "DynForm"
		/// namespace, and each property is copied onto this object. The metadata collection is
		/// assigned by reference, not copied item by item.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return ;
			SdtDynProperty_Action deserialized ;
			XmlSerializer xs = new XmlSerializer(this.GetType(), "DynForm");
			StringReader sr = new StringReader(s);
			deserialized =(SdtDynProperty_Action) xs.Deserialize(sr);
			sr.Close();
			SdtDynProperty_Action otherInstance = this;
			otherInstance.gxTpr_Id = deserialized.gxTpr_Id;
			otherInstance.gxTpr_Name = deserialized.gxTpr_Name;
			otherInstance.gxTpr_Mode = deserialized.gxTpr_Mode;
			otherInstance.gxTpr_Type = deserialized.gxTpr_Type;
			otherInstance.gxTpr_Uitype = deserialized.gxTpr_Uitype;
			otherInstance.gxTpr_Value = deserialized.gxTpr_Value;
			otherInstance.gxTpr_Class = deserialized.gxTpr_Class;
			otherInstance.gxTpr_Validate = deserialized.gxTpr_Validate;
			otherInstance.gxTpr_Metadata = deserialized.gxTpr_Metadata;
		}

		/// <summary>
		/// Reads the children of the current element into the fields. It returns a positive value
		/// on success and the negated pass count when a pass finds no known element. An empty
		/// element (IsSimple nonzero) returns 1 without reading anything. Because each match calls
		/// Read, the following name checks in the same pass see the next element, so consecutive
		/// known elements in this order can all be consumed in one pass.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, String sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = (short)(oReader.Read());
				nOutParmCount = 0;
				// The loop continues while the reader is not on the closing tag of sTagName, or is
				// on a start element (NodeType 1) with that same name. It also stops as soon as a
				// read reports failure.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2( oReader.LocalName, "Id") )
					{
						gxTv_SdtDynProperty_Action_Id = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Name") )
					{
						gxTv_SdtDynProperty_Action_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
					{
						gxTv_SdtDynProperty_Action_Mode = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Type") )
					{
						gxTv_SdtDynProperty_Action_Type = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UIType") )
					{
						gxTv_SdtDynProperty_Action_Uitype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Value") )
					{
						gxTv_SdtDynProperty_Action_Value = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Class") )
					{
						gxTv_SdtDynProperty_Action_Class = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Validate") )
					{
						// The flag becomes true only when the text compares equal to "true" or
						// "1". Any other text, including an empty value, gives false.
						gxTv_SdtDynProperty_Action_Validate = (bool)(Convert.ToBoolean(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0 ? 1 : 0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					// Creates the collection if needed. When the element has content, items named
					// MetadataItem are read into it, and the collection reader's result becomes
					// the current status.
					if ( StringUtil.StrCmp2( oReader.LocalName, "Metadata") )
					{
						if ( gxTv_SdtDynProperty_Action_Metadata == null )
						{
							gxTv_SdtDynProperty_Action_Metadata = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtDynProperty_Action_Metadata.readxmlcollection(oReader, "Metadata", "MetadataItem");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					// Counted on every pass, whether or not an element matched.
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						// Appends the element name and the raw XML at the failure point to the
						// context's SOAP error message.
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						// For example, if the third pass meets an element such as "Foo" that
						// matches no name, the method stops and returns -3.
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// Writes with state included.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// An empty or blank name defaults to "DynProperty.Action". If sNameSpace starts with the
		/// 10-character marker "[*:nosend]", no xmlns attribute is written and the marker is
		/// stripped. For example, "[*:nosend]DynForm" becomes "DynForm", which then also suppresses
		/// the per-child attributes below. All strings are right-trimmed before writing.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, string sNameSpace, bool sIncludeState)
		{
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "DynProperty.Action";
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
			oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtDynProperty_Action_Id));
			// Each child element gets xmlns="DynForm" only when the container's namespace is
			// something else. This pattern repeats after every field.
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtDynProperty_Action_Name));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtDynProperty_Action_Mode));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtDynProperty_Action_Type));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("UIType", StringUtil.RTrim( gxTv_SdtDynProperty_Action_Uitype));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_SdtDynProperty_Action_Value));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("Class", StringUtil.RTrim( gxTv_SdtDynProperty_Action_Class));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			// BoolToStr supplies the text form of the flag, and readxml reads it back as true only
			// for "true" or "1".
			oWriter.WriteElement("Validate", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDynProperty_Action_Validate)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			// A null collection writes no Metadata element at all. When the namespace is already
			// DynForm, the nosend marker is passed so the items do not redeclare it.
			if ( gxTv_SdtDynProperty_Action_Metadata != null )
			{
				String sNameSpace2 ;
				if ( StringUtil.StrCmp(sNameSpace, "DynForm") == 0 )
				{
					sNameSpace2 = "[*:nosend]DynForm";
				}
				else
				{
					sNameSpace2 = "DynForm";
				}
				gxTv_SdtDynProperty_Action_Metadata.writexmlcollection(oWriter, "Metadata", sNameSpace2, "MetadataItem", sNameSpace2);
			}
			oWriter.WriteEndElement();
		}

		#endregion

		#region Json
		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// Adds the fields in a fixed order. Metadata is added only when it is non-null; unlike the
		/// getter, this does not create an empty collection.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtDynProperty_Action_Id, false);
			AddObjectProperty("Name", gxTv_SdtDynProperty_Action_Name, false);
			AddObjectProperty("Mode", gxTv_SdtDynProperty_Action_Mode, false);
			AddObjectProperty("Type", gxTv_SdtDynProperty_Action_Type, false);
			AddObjectProperty("UIType", gxTv_SdtDynProperty_Action_Uitype, false);
			AddObjectProperty("Value", gxTv_SdtDynProperty_Action_Value, false);
			AddObjectProperty("Class", gxTv_SdtDynProperty_Action_Class, false);
			AddObjectProperty("Validate", gxTv_SdtDynProperty_Action_Validate, false);
			if (gxTv_SdtDynProperty_Action_Metadata != null)
			{
				AddObjectProperty("Metadata", gxTv_SdtDynProperty_Action_Metadata, false);
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// Each property's XmlElement/SoapElement attribute sets the element name used by
		/// ToXml/FromXml. The Uitype property is written as "UIType".
		/// </summary>
		[  SoapElement( ElementName = "Id" )]
		[  XmlElement( ElementName = "Id"   )]
		public String gxTpr_Id
		{
			get { 
				return gxTv_SdtDynProperty_Action_Id; 

			}
			set { 
				gxTv_SdtDynProperty_Action_Id = value;
			}
		}

		[  SoapElement( ElementName = "Name" )]
		[  XmlElement( ElementName = "Name"   )]
		public String gxTpr_Name
		{
			get { 
				return gxTv_SdtDynProperty_Action_Name; 

			}
			set { 
				gxTv_SdtDynProperty_Action_Name = value;
			}
		}

		[  SoapElement( ElementName = "Mode" )]
		[  XmlElement( ElementName = "Mode"   )]
		public String gxTpr_Mode
		{
			get { 
				return gxTv_SdtDynProperty_Action_Mode; 

			}
			set { 
				gxTv_SdtDynProperty_Action_Mode = value;
			}
		}

		[  SoapElement( ElementName = "Type" )]
		[  XmlElement( ElementName = "Type"   )]
		public String gxTpr_Type
		{
			get { 
				return gxTv_SdtDynProperty_Action_Type; 

			}
			set { 
				gxTv_SdtDynProperty_Action_Type = value;
			}
		}

		[  SoapElement( ElementName = "UIType" )]
		[  XmlElement( ElementName = "UIType"   )]
		public String gxTpr_Uitype
		{
			get { 
				return gxTv_SdtDynProperty_Action_Uitype; 

			}
			set { 
				gxTv_SdtDynProperty_Action_Uitype = value;
			}
		}

		[  SoapElement( ElementName = "Value" )]
		[  XmlElement( ElementName = "Value"   )]
		public String gxTpr_Value
		{
			get { 
				return gxTv_SdtDynProperty_Action_Value; 

			}
			set { 
				gxTv_SdtDynProperty_Action_Value = value;
			}
		}

		[  SoapElement( ElementName = "Class" )]
		[  XmlElement( ElementName = "Class"   )]
		public String gxTpr_Class
		{
			get { 
				return gxTv_SdtDynProperty_Action_Class; 

			}
			set { 
				gxTv_SdtDynProperty_Action_Class = value;
			}
		}

		[  SoapElement( ElementName = "Validate" )]
		[  XmlElement( ElementName = "Validate"   )]
		public bool gxTpr_Validate
		{
			get { 
				return gxTv_SdtDynProperty_Action_Validate; 

			}
			set { 
				gxTv_SdtDynProperty_Action_Validate = value;
			}
		}

		/// <summary>
		/// This is the collection view that XmlSerializer uses. The two XmlArrayItem mappings let
		/// the serializer handle elements named MetadataItem as SdtDynProperty and elements named
		/// DynProperty as the compatibility subclass. Because the getter creates an empty
		/// collection on demand, ToXml always emits a Metadata element.
		/// </summary>
		[  SoapElement( ElementName = "Metadata" )]
		[  XmlArray( ElementName = "Metadata"  )]
		[  XmlArrayItem(Type=typeof( SdtDynProperty ), ElementName = "MetadataItem"  , Namespace = "DynForm" , IsNullable=false)]
		[  XmlArrayItem(Type=typeof( gxTv_SdtDynProperty_Action_Metadata_SdtDynProperty_80compatibility ), ElementName = "DynProperty"  , Namespace = "DynForm" , IsNullable=false)]
		public GxObjectCollection  gxTpr_Metadata_GxObjectCollection
		{
			get { 
				if ( gxTv_SdtDynProperty_Action_Metadata == null )
				{
					gxTv_SdtDynProperty_Action_Metadata = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtDynProperty_Action_Metadata; 

			}
			set { 
				if ( gxTv_SdtDynProperty_Action_Metadata == null )
				{
					gxTv_SdtDynProperty_Action_Metadata = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
				}
				gxTv_SdtDynProperty_Action_Metadata = value;
			}
		}

		/// <summary>
		/// Hidden from both XML serializers. The getter never returns null because it creates the
		/// collection on demand, but the setter accepts null.
		/// </summary>
		[  XmlIgnore]
		[  SoapIgnore]
		public IGxCollection gxTpr_Metadata
		{
			get {
				if ( gxTv_SdtDynProperty_Action_Metadata == null )
				{
					gxTv_SdtDynProperty_Action_Metadata = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
				}
				return gxTv_SdtDynProperty_Action_Metadata; 

			}
			set { 
				gxTv_SdtDynProperty_Action_Metadata = value;
			}
		}
		/// <summary>
		/// Makes writexml and ToJSON omit Metadata until something recreates it.
		/// </summary>
		public void gxTv_SdtDynProperty_Action_Metadata_SetNull()
		{
			gxTv_SdtDynProperty_Action_Metadata = null;
			return  ;
		}

		/// <summary>
		/// Lets callers test for absence without going through gxTpr_Metadata, whose getter would
		/// create an empty collection.
		/// </summary>
		public bool gxTv_SdtDynProperty_Action_Metadata_IsNull()
		{
			if ( gxTv_SdtDynProperty_Action_Metadata == null)
			{
				return true ;
			}
			return false ;
		}
		#endregion

		/// <summary>
		/// Resets the text fields and sTagName to empty strings. It does not touch Validate or
		/// Metadata.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDynProperty_Action_Id = "";
			gxTv_SdtDynProperty_Action_Name = "";
			gxTv_SdtDynProperty_Action_Mode = "";
			gxTv_SdtDynProperty_Action_Type = "";
			gxTv_SdtDynProperty_Action_Uitype = "";
			gxTv_SdtDynProperty_Action_Value = "";
			gxTv_SdtDynProperty_Action_Class = "";
			sTagName = "";
			return  ;
		}


		/// <summary>
		/// Exists only so that XmlSerializer can read metadata items written under the element name
		/// DynProperty; it inherits everything from SdtDynProperty.
		/// </summary>
		public class gxTv_SdtDynProperty_Action_Metadata_SdtDynProperty_80compatibility : SdtDynProperty 
		{
			public gxTv_SdtDynProperty_Action_Metadata_SdtDynProperty_80compatibility( )
			{
			}
		}
	}

	/// <summary>
	/// REST data-contract view of SdtDynProperty. Members are emitted in the given Order, and every
	/// property forwards to the wrapped sdt.
	/// </summary>
	[DataContract(Name = @"DynProperty", Namespace = "DynForm")]
	public class SdtDynProperty_RESTInterface : GxGenericCollectionItem<SdtDynProperty>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDynProperty_RESTInterface( ) : base()
		{	
		}

		public SdtDynProperty_RESTInterface( SdtDynProperty psdt ) : base(psdt)
		{	
		}

		#region Rest Properties

		[DataMember( Name="Id", Order=0 )]
		public  String gxTpr_Id
		{
			get { 
				// Strings are right-trimmed only on the way out; the setters store values exactly
				// as received.
				return StringUtil.RTrim( sdt.gxTpr_Id) ;

			}
			set { 
				 sdt.gxTpr_Id = value;
			}
		}

		[DataMember( Name="Name", Order=1 )]
		public  String gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name) ;

			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember( Name="Mode", Order=2 )]
		public  String gxTpr_Mode
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Mode) ;

			}
			set { 
				 sdt.gxTpr_Mode = value;
			}
		}

		[DataMember( Name="Type", Order=3 )]
		public  String gxTpr_Type
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Type) ;

			}
			set { 
				 sdt.gxTpr_Type = value;
			}
		}

		/// <summary>
		/// The wrapped type has separate editor and viewer UI types, exposed here under the names
		/// UITypeEditor and UITypeViewer.
		/// </summary>
		[DataMember( Name="UITypeEditor", Order=4 )]
		public  String gxTpr_Uitypeeditor
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Uitypeeditor) ;

			}
			set { 
				 sdt.gxTpr_Uitypeeditor = value;
			}
		}

		[DataMember( Name="UITypeViewer", Order=5 )]
		public  String gxTpr_Uitypeviewer
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Uitypeviewer) ;

			}
			set { 
				 sdt.gxTpr_Uitypeviewer = value;
			}
		}

		[DataMember( Name="Value", Order=6 )]
		public  String gxTpr_Value
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Value) ;

			}
			set { 
				 sdt.gxTpr_Value = value;
			}
		}

		/// <summary>
		/// Each get builds a new wrapper collection around the wrapped instance's collection. Each
		/// set passes that collection to the incoming collection's LoadCollection.
		/// </summary>
		[DataMember( Name="Values", Order=7 )]
		public GxGenericCollection<SdtDynProperty_RESTInterface> gxTpr_Values
		{
			get { 
				return new GxGenericCollection<SdtDynProperty_RESTInterface>(sdt.gxTpr_Values);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Values);
			
			}
		}

		[DataMember( Name="ValidValues", Order=8 )]
		public GxGenericCollection<SdtDynProperty_RESTInterface> gxTpr_Validvalues
		{
			get { 
				return new GxGenericCollection<SdtDynProperty_RESTInterface>(sdt.gxTpr_Validvalues);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Validvalues);
			
			}
		}

		[DataMember( Name="Composition", Order=9 )]
		public GxGenericCollection<SdtDynProperty_RESTInterface> gxTpr_Composition
		{
			get { 
				return new GxGenericCollection<SdtDynProperty_RESTInterface>(sdt.gxTpr_Composition);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Composition);
			
			}
		}

		[DataMember( Name="Actions", Order=10 )]
		public GxGenericCollection<SdtDynProperty_Action_RESTInterface> gxTpr_Actions
		{
			get { 
				return new GxGenericCollection<SdtDynProperty_Action_RESTInterface>(sdt.gxTpr_Actions);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Actions);
			
			}
		}

		[DataMember( Name="Metadata", Order=11 )]
		public GxGenericCollection<SdtDynProperty_RESTInterface> gxTpr_Metadata
		{
			get { 
				return new GxGenericCollection<SdtDynProperty_RESTInterface>(sdt.gxTpr_Metadata);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Metadata);
			
			}
		}

		/// <summary>
		/// Passed through with a cast to GxSimpleCollection; no element wrapper is applied.
		/// </summary>
		[DataMember( Name="Rules", Order=12 )]
		public GxSimpleCollection gxTpr_Rules
		{
			get { 
				return (GxSimpleCollection)sdt.gxTpr_Rules;
			}
			set { 
				sdt.gxTpr_Rules = value;
			}
		}
    
		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt. The wrapper holds no field state of its own.
		/// </summary>
		public SdtDynProperty sdt
		{
			get { 
				return (SdtDynProperty)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so without this hook sdt would
		/// be null when the member setters run. It creates a fresh instance, without a context, for
		/// those setters to fill.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDynProperty() ;
			}
		}
	}
    /// <summary>
    /// REST data-contract view of SdtDynProperty_Action, with members emitted in Order 0 to 8.
    /// Strings are right-trimmed on read, and Validate is passed through unchanged.
    /// </summary>
    [DataContract(Name = @"DynProperty.Action", Namespace = "DynForm")]
	public class SdtDynProperty_Action_RESTInterface : GxGenericCollectionItem<SdtDynProperty_Action>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDynProperty_Action_RESTInterface( ) : base()
		{	
		}

		public SdtDynProperty_Action_RESTInterface( SdtDynProperty_Action psdt ) : base(psdt)
		{	
		}

		#region Rest Properties

		[DataMember( Name="Id", Order=0 )]
		public  String gxTpr_Id
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Id) ;

			}
			set { 
				 sdt.gxTpr_Id = value;
			}
		}

		[DataMember( Name="Name", Order=1 )]
		public  String gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name) ;

			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember( Name="Mode", Order=2 )]
		public  String gxTpr_Mode
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Mode) ;

			}
			set { 
				 sdt.gxTpr_Mode = value;
			}
		}

		[DataMember( Name="Type", Order=3 )]
		public  String gxTpr_Type
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Type) ;

			}
			set { 
				 sdt.gxTpr_Type = value;
			}
		}

		[DataMember( Name="UIType", Order=4 )]
		public  String gxTpr_Uitype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Uitype) ;

			}
			set { 
				 sdt.gxTpr_Uitype = value;
			}
		}

		[DataMember( Name="Value", Order=5 )]
		public  String gxTpr_Value
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Value) ;

			}
			set { 
				 sdt.gxTpr_Value = value;
			}
		}

		[DataMember( Name="Class", Order=6 )]
		public  String gxTpr_Class
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Class) ;

			}
			set { 
				 sdt.gxTpr_Class = value;
			}
		}

		[DataMember( Name="Validate", Order=7 )]
		public  bool gxTpr_Validate
		{
			get { 
				return sdt.gxTpr_Validate;

			}

			set { 
				sdt.gxTpr_Validate = value;
			}
		}

		/// <summary>
		/// Wraps each metadata item as an SdtDynProperty_RESTInterface. Because the wrapped getter
		/// never returns null, the REST output always contains a Metadata list, possibly empty.
		/// </summary>
		[DataMember( Name="Metadata", Order=8 )]
		public GxGenericCollection<SdtDynProperty_RESTInterface> gxTpr_Metadata
		{
			get { 
				return new GxGenericCollection<SdtDynProperty_RESTInterface>(sdt.gxTpr_Metadata);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Metadata);
			
			}
		}
    
		#endregion

		public SdtDynProperty_Action sdt
		{
			get { 
				return (SdtDynProperty_Action)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Gives the property setters a target during data-contract deserialization. The new
		/// SdtDynProperty_Action has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDynProperty_Action() ;
			}
		}
	}
}
