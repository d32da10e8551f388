/*
			   File: SdtWFBOActionData
		Description: WFBOActionData
*/
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Services;
namespace GXflow.Programs {
	/// <summary>
	/// Holds a long Total and a lazily created collection of SdtWFBOActionData_Item objects. It has
	/// two XML paths: ToXml/FromXml go through System.Xml.Serialization, while readxml/writexml
	/// walk the GeneXus reader and writer by hand. It can also be written as JSON through ToJSON.
	/// </summary>
	[XmlRoot(ElementName="WFBOActionData")]
	[XmlType(TypeName="WFBOActionData" , Namespace="GXflow" )]
	[Serializable]
	[XmlInclude(typeof(SdtWFBOActionData_Item))]
	[XmlSerializerFormat]
	public class SdtWFBOActionData : GxUserType
	{
		public SdtWFBOActionData( )
		{
		}

		/// <summary>
		/// Assigning context here matters because every lazy getter passes it to the
		/// GxObjectCollection it creates.
		/// </summary>
		public SdtWFBOActionData(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// The mapper is static and shared by all instances. It starts empty and this class never
		/// adds to it, so JsonMap returns null for any key, since a Hashtable indexer gives null
		/// for a missing key.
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

		#endregion Json

		#region Serialize

		/// <summary>
		/// Serializes the whole object into a memory stream and reads the result back as a string.
		/// The XML declaration is left out unless includeHeader is true, and sNameSpace is
		/// registered as the default (unprefixed) namespace.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLValue;
			XmlSerializer serializer;
			serializer = new XmlSerializer(GetType(), sNameSpace);

			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriterSettings writerSettings = new XmlWriterSettings();
			writerSettings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, writerSettings);
			XmlSerializerNamespaces xmlserializernamespaces = new XmlSerializerNamespaces();
			xmlserializernamespaces.Add(String.Empty, sNameSpace);
			serializer.Serialize(writer, this, xmlserializernamespaces);
			// Writing leaves the stream position at the end, so it must be rewound first, or
			// ReadToEnd would return an empty string.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
			sXMLValue = streamReader.ReadToEnd();
			stream.Close();

			return sXMLValue;
		}

		/// <summary>
		/// Input that is empty or only whitespace leaves the object unchanged. Otherwise the text
		/// is read into a temporary instance using the fixed GXflow namespace, and only Total and
		/// the Items reference are copied over.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtWFBOActionData deserialized;
			XmlSerializer serializer = new XmlSerializer(GetType(), "GXflow");
			System.IO.StringReader stream = new System.IO.StringReader(s);
			deserialized = (SdtWFBOActionData)(serializer.Deserialize(stream));
			stream.Close();

			gxTpr_Total = deserialized.gxTpr_Total;
			gxTpr_Items = deserialized.gxTpr_Items;

		}

		[XmlElement(ElementName="Total")]
		[SoapElement(ElementName="Total")]
		public long gxTpr_Total
		{
			get {
				return gxTv_SdtWFBOActionData_Total ;
			}

			set {
				gxTv_SdtWFBOActionData_Total = value;
			}
		}

		/// <summary>
		/// This empty subclass lets XmlSerializer accept array entries named "WFBOActionData.Item"
		/// as well as "Item". Both are read as item objects.
		/// </summary>
		public class gxTv_SdtWFBOActionData_Items_SdtWFBOActionData_Item_80compatibility :  SdtWFBOActionData_Item {}
		/// <summary>
		/// This is the view XmlSerializer uses. The setter's lazy creation is overwritten at once
		/// by value, so after a set the field holds exactly what was passed.
		/// </summary>
		[SoapElement(ElementName="Items" )]
		[XmlArray(ElementName="Items"  )]
		[XmlArrayItemAttribute(Type= typeof(SdtWFBOActionData.gxTv_SdtWFBOActionData_Items_SdtWFBOActionData_Item_80compatibility ), ElementName="WFBOActionData.Item"  , IsNullable=false)]
		[XmlArrayItemAttribute(Type= typeof( SdtWFBOActionData_Item ), ElementName="Item"  , IsNullable=false)]
		public  GxObjectCollection gxTpr_Items_GxObjectCollection
		{
			get {
				if ( gxTv_SdtWFBOActionData_Items == null )
				{
					gxTv_SdtWFBOActionData_Items = new GxObjectCollection(context, "WFBOActionData.Item", "GXflow", "SdtWFBOActionData_Item", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtWFBOActionData_Items ;
			}

			set {
				if ( gxTv_SdtWFBOActionData_Items == null )
				{
					gxTv_SdtWFBOActionData_Items = new GxObjectCollection(context, "WFBOActionData.Item", "GXflow", "SdtWFBOActionData_Item", "GXflow.Programs");
				}
				gxTv_SdtWFBOActionData_Items =  value;
			}
		}

		/// <summary>
		/// Hidden from XmlSerializer. The getter creates an empty collection on demand, so it never
		/// returns null. The setter does accept null, which IsNull then reports.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public  IGxCollection gxTpr_Items
		{
			get {
				if ( gxTv_SdtWFBOActionData_Items == null )
				{
					gxTv_SdtWFBOActionData_Items = new GxObjectCollection(context, "WFBOActionData.Item", "GXflow", "SdtWFBOActionData_Item", "GXflow.Programs");
				}
				return gxTv_SdtWFBOActionData_Items ;
			}

			set {
				gxTv_SdtWFBOActionData_Items = value;
			}
		}
		/// <summary>
		/// A null collection makes writexml and ToJSON leave out Items entirely.
		/// </summary>
		public void gxTv_SdtWFBOActionData_Items_SetNull()
		{
			gxTv_SdtWFBOActionData_Items = null;
		}

		/// <summary>
		/// Unlike the getters, this check does not create the collection.
		/// </summary>
		public bool gxTv_SdtWFBOActionData_Items_IsNull()
		{
			if (gxTv_SdtWFBOActionData_Items == null)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Starts on the element's opening tag and records its name. If the element is not empty,
		/// it reads children until the matching closing tag. A child that matches no known name
		/// appends to context.sSOAPErrMsg and sets result to minus the pass count, for example -2
		/// on the second pass, which ends the loop. An empty element returns 1.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, String sName)
		{
			short result = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				result = oReader.Read();
				nOutParmCount = 0;
				// NodeType 1 is a start element, so only an end tag carrying the outer name stops
				// the loop.
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && (result > 0 ))
				{
					readOk = 0;
					if ( StringUtil.StrCmp2( oReader.LocalName, "Total") )
					{
						
						// Parsed with "." as the decimal separator and cast to long, so any
						// fraction is dropped.
						gxTv_SdtWFBOActionData_Total = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( result > 0 )
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					// The checks run one after another in the same pass. After Total is read the
					// reader has moved on, so an Items element that follows can be handled in that
					// same pass.
					if ( StringUtil.StrCmp2( oReader.LocalName, "Items") )
					{
						
						if ( gxTv_SdtWFBOActionData_Items == null )
						{
							gxTv_SdtWFBOActionData_Items = new GxObjectCollection(context, "WFBOActionData.Item", "GXflow", "SdtWFBOActionData_Item", "GXflow.Programs");
						}
						// For an empty Items element, the collection stays created but empty.
						if  ( oReader.IsSimple == 0 )
						{
							result = gxTv_SdtWFBOActionData_Items.readxmlcollection(oReader, "Items", "Item");
						}
						if ( result > 0 )
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						result = (short)(nOutParmCount*-1);
					}
				}
			}
			return result ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// An empty name or namespace falls back to WFBOActionData or GXflow. A namespace starting
		/// with "[*:nosend]" suppresses the xmlns attribute and has those 10 characters stripped,
		/// so "[*:nosend]GXflow" writes no xmlns and carries on as GXflow.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			String sNameSpace1;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFBOActionData";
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
				sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
			}
			// Formatted with width 10 and no decimals, then trimmed, so 42 is written as "42".
			oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFBOActionData_Total), 10, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			if ( gxTv_SdtWFBOActionData_Items != null)
			{
				// When the parent is already in GXflow, the items get the nosend prefix so they do
				// not declare it again. Otherwise GXflow is passed as a plain namespace.
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtWFBOActionData_Items.writexmlcollection(oWriter, "Items", sNameSpace1, "Item", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		#endregion Serialize

		#region Json

		public override void ToJSON()
		{
			ToJSON(true) ;
		}
		/// <summary>
		/// Total is always added; Items is added only when it is non-null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Total", gxTv_SdtWFBOActionData_Total, false);
			if ( gxTv_SdtWFBOActionData_Items != null)
			{
				AddObjectProperty("Items", gxTv_SdtWFBOActionData_Items, false);
			}
		}
		#endregion Json

		/// <summary>
		/// Only sTagName is reset, so Total stays 0 and Items stays null until first accessed.
		/// </summary>
		public void initialize( )
		{
			sTagName = "";
			return  ;
		}

		protected short readOk;
		protected short nOutParmCount;
		protected long gxTv_SdtWFBOActionData_Total;
		[ObjectCollection(ItemType=typeof( SdtWFBOActionData_Item ))]
		protected IGxCollection gxTv_SdtWFBOActionData_Items=null ;
		protected string sTagName;
	}

	/// <summary>
	/// DataContract wrapper that exposes the SDT to REST. It presents Total as a string and the
	/// items as wrappers of their own.
	/// </summary>
	[DataContract(Name = @"WFBOActionData", Namespace = "GXflow")]
	public class SdtWFBOActionData_RESTInterface : GxGenericCollectionItem<SdtWFBOActionData>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFBOActionData_RESTInterface( ) : base()
		{	
		}

		public SdtWFBOActionData_RESTInterface( SdtWFBOActionData psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name="Total", Order=0)]
		public  String gxTpr_Total
		{
			get { 
				// Formatted with width 10 and left-trimmed, so 7 becomes "7". The setter parses
				// back with "." as the separator.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0));
			}
			set {
				sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="Items", Order=1)]
		public GxGenericCollection<SdtWFBOActionData_Item_RESTInterface> gxTpr_Items
		{
			get { 
				// Reads through gxTpr_Items, so an empty collection is created if none existed.
				// The setter hands the SDT's collection to the incoming value's LoadCollection.
				return new GxGenericCollection<SdtWFBOActionData_Item_RESTInterface>(sdt.gxTpr_Items);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Items);
			}
		}
		#endregion Json

		#region Properties

		public SdtWFBOActionData sdt
		{
			get { 
				return (SdtWFBOActionData)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so Sdt can be null before
		/// members are set. An empty SDT, with no context, is created first.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFBOActionData() ;
			}
		}
		#endregion Properties
	}
}
