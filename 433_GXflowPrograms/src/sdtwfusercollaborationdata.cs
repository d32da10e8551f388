/*
 * Holds a total and a collection of collaboration-data items, and converts them to and from XML,
 * JSON and a REST data contract. XML goes through two paths. ToXml and FromXml use the .NET
 * XmlSerializer, while readxml and writexml walk GeneXus reader and writer nodes. The item
 * collection is created lazily, with the same item-type metadata, by readxml and by both property
 * getters. Callers therefore get an empty collection instead of null unless SetNull was called.
 * The REST wrapper at the end reaches the wrapped object through sdt.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Xml;
namespace GXflow.Programs
{
	[XmlRootAttribute(ElementName="WFUserCollaborationData")]
	[XmlType(TypeName="WFUserCollaborationData" , Namespace="GXflow" )]
	[XmlInclude(typeof( SdtWFUserCollaborationData_Item ))]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtWFUserCollaborationData : GxUserType
	{
		public SdtWFUserCollaborationData( )
		{
		}

		/// <summary>
		/// Only this constructor sets context and runs initialize. The parameterless one leaves
		/// both context and sTagName unset.
		/// </summary>
		public SdtWFUserCollaborationData( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The map is created empty on first use, and nothing in this class adds entries, so every
		/// lookup here returns null.
		/// </summary>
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
			// Serializes the whole object with XmlSerializer into memory and returns the text. The
			// XML declaration is omitted unless includeHeader is true.
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);

			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream,new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			/* Add the namespace with an empty prefix (xmlns=""). */
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Binding sNameSpace to the empty prefix makes it the default namespace, so elements
			// are written without prefixes.
			ns.Add("", sNameSpace);
			serializer.Serialize(xmlWriter, this, ns);
			// The stream position is at the end after writing and must be rewound, or ReadToEnd
			// would return nothing.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			String result = sr.ReadToEnd();

			stream.Close();

			return result;
		}

		
		public override void FromXml(string s, string name)
		{
			// Blank or whitespace-only input leaves the object unchanged. A null string throws at
			// Trim.
			if (s.Trim().Length == 0)
				return;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");

			System.IO.StringReader reader = new System.IO.StringReader(s);
			SdtWFUserCollaborationData aux = (SdtWFUserCollaborationData)serializer.Deserialize(reader);
			reader.Close();
			// The values are copied into this instance so existing references see them. Items
			// takes the deserialized collection reference; the two collections are not merged.
			SdtWFUserCollaborationData tmp = this;
			tmp.gxTpr_Total = aux.gxTpr_Total;
			tmp.gxTpr_Items = aux.gxTpr_Items;
		}
		#endregion

		
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName )
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			// A simple (empty) element skips the loop, so 1 is returned and Total and Items keep
			// their values.
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop runs until the reader reaches the end tag named sTagName or a read
				// fails. A start element with the same name counts as still inside.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// readOk is reset on every pass, so a child named neither Total nor Items is
					// treated as a read error.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Total") )
					{
						gxTv_SdtWFUserCollaborationData_Total = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( ( GXSoapError > 0 ) )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Items") )
					{
						// The collection is given its item type, namespace and assembly so
						// readxmlcollection can build Item objects.
						if ( gxTv_SdtWFUserCollaborationData_Items == null )
						{
							gxTv_SdtWFUserCollaborationData_Items = new GxObjectCollection( context, "WFUserCollaborationData.Item", "GXflow", "SdtWFUserCollaborationData_Item", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtWFUserCollaborationData_Items.readxmlcollection(oReader, "Items", "Item");
						}
						if ( ( GXSoapError > 0 ) )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + "" + StringUtil.NewLine( );
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						// The error code is the pass count made negative. An unknown element on
						// the third pass returns -3, which also ends the loop.
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError;
		}

		protected short readOk;
		protected short nOutParmCount;

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{
			String sSDT = "";
			if ( StringUtil.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFUserCollaborationData";
			}
			if ( StringUtil.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
			// attribute and is stripped. For example, "[*:nosend]GXflow" becomes "GXflow" with no
			// attribute written.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Total is always written, trimmed, even when it is 0.
			oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFUserCollaborationData_Total), 10, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			if ( gxTv_SdtWFUserCollaborationData_Items != null )
			{
				// When the outer namespace is already GXflow, the items receive the marker so they
				// do not repeat the declaration; otherwise they declare GXflow themselves.
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
				{
					sSDT = "[*:nosend]GXflow";
				}
				else
				{
					sSDT = "GXflow";
				}
				gxTv_SdtWFUserCollaborationData_Items.writexmlcollection(oWriter, "Items", sSDT, "Item", sSDT);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Total", gxTv_SdtWFUserCollaborationData_Total, false);

			// A null collection leaves Items out of the JSON, while Total is always added.
			if (gxTv_SdtWFUserCollaborationData_Items != null)
			{
				AddObjectProperty("Items", gxTv_SdtWFUserCollaborationData_Items, false);
			}
			return;
		}

		[SoapElement(ElementName="Total")]
		[XmlElement(ElementName="Total")]
		public long gxTpr_Total
		{
			get { 
				return gxTv_SdtWFUserCollaborationData_Total;
			}
			set { 
				gxTv_SdtWFUserCollaborationData_Total = value;
			}
		}

		/// <summary>
		/// XmlSerializer writes plain items under the element name "Item" and instances of the
		/// nested subclass under "WFUserCollaborationData.Item". On input it accepts both names.
		/// </summary>
		[SoapElement(ElementName="Items")]
		[XmlArray(ElementName="Items")]
		[XmlArrayItem(Type = typeof( SdtWFUserCollaborationData.gxTv_SdtWFUserCollaborationData_Items_SdtWFUserCollaborationData_Item_80compatibility), ElementName = "WFUserCollaborationData.Item", IsNullable=false)]
		[XmlArrayItem(Type = typeof( SdtWFUserCollaborationData_Item ), ElementName = "Item", IsNullable=false)]
		public GxObjectCollection gxTpr_Items_GxObjectCollection
		{
			get { 
				if ( gxTv_SdtWFUserCollaborationData_Items == null )
				{
					gxTv_SdtWFUserCollaborationData_Items = new GxObjectCollection( context, "WFUserCollaborationData.Item", "GXflow", "SdtWFUserCollaborationData_Item", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtWFUserCollaborationData_Items;
			}
			set { 
				if ( gxTv_SdtWFUserCollaborationData_Items == null )
				{
					gxTv_SdtWFUserCollaborationData_Items = new GxObjectCollection( context, "WFUserCollaborationData.Item", "GXflow", "SdtWFUserCollaborationData_Item", "GXflow.Programs");
				}
				gxTv_SdtWFUserCollaborationData_Items = value;
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Items
		{
			get {
				if ( gxTv_SdtWFUserCollaborationData_Items == null )
				{
					gxTv_SdtWFUserCollaborationData_Items = new GxObjectCollection( context, "WFUserCollaborationData.Item", "GXflow", "SdtWFUserCollaborationData_Item", "GXflow.Programs");
				}
				return gxTv_SdtWFUserCollaborationData_Items ;
			}
			set {
				gxTv_SdtWFUserCollaborationData_Items = value;
			}
		}
		/// <summary>
		/// After SetNull, writexml and ToJSON omit Items, but the next read of either getter
		/// creates a fresh empty collection.
		/// </summary>
		public void gxTv_SdtWFUserCollaborationData_Items_SetNull()
		{
			gxTv_SdtWFUserCollaborationData_Items = null;
		}

		public bool gxTv_SdtWFUserCollaborationData_Items_IsNull()
		{
			if (gxTv_SdtWFUserCollaborationData_Items == null) {
				return true ;
			}
			return false ;
		}
		protected long gxTv_SdtWFUserCollaborationData_Total;


		protected String sTagName;

		public void initialize( )
		{
			sTagName = "";
			return  ;
		}

		[ObjectCollection(ItemType=typeof( SdtWFUserCollaborationData_Item ))]
		protected IGxCollection gxTv_SdtWFUserCollaborationData_Items=null ;


		/// <summary>
		/// This subclass adds no members. It is the type that the alternate
		/// "WFUserCollaborationData.Item" array element maps to.
		/// </summary>
		public class gxTv_SdtWFUserCollaborationData_Items_SdtWFUserCollaborationData_Item_80compatibility : SdtWFUserCollaborationData_Item 
		{
			public gxTv_SdtWFUserCollaborationData_Items_SdtWFUserCollaborationData_Item_80compatibility( )
			{
			}
		}
	}
	#region Rest interface
	/// <summary>
	/// This REST wrapper follows the same pattern as the other wrappers, delegating every member to
	/// the wrapped object through sdt.
	/// </summary>
	[DataContract(Name=@"WFUserCollaborationData", Namespace="GXflow")]
	public class SdtWFUserCollaborationData_RESTInterface : GxGenericCollectionItem<SdtWFUserCollaborationData>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFUserCollaborationData_RESTInterface( ) : base()
		{	
		}

		public SdtWFUserCollaborationData_RESTInterface( SdtWFUserCollaborationData psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name=@"Total", Order=0)]
		public  string gxTpr_Total 
		{
			get { 
					// Total goes out as a 10-wide integer string, left-trimmed, and comes back in
					// parsed with "." and truncated to long.
					return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0));
				}
			set { 
					sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
				}
		}

		[DataMember(Name=@"Items", Order=1)]
		public GxGenericCollection<SdtWFUserCollaborationData_Item_RESTInterface> gxTpr_Items
		{
			get { 
					// A new wrapper collection is built over the live item collection on every
					// read, and incoming items are loaded into that collection.
					return new GxGenericCollection<SdtWFUserCollaborationData_Item_RESTInterface>(sdt.gxTpr_Items);
				}
			set { 
					value.LoadCollection(sdt.gxTpr_Items);
				}
		}


		#endregion
		public SdtWFUserCollaborationData sdt
		{
			get { 
				return (SdtWFUserCollaborationData)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The wrapped object is created here because data-contract deserialization skips
		/// constructors, which would leave sdt null for the setters.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFUserCollaborationData() ;
			}
		}
	}
	#endregion
}
