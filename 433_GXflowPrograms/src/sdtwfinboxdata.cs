/*
 * Holds an inbox result made of a total count and a collection of item objects, and converts it to
 * and from XML and JSON. There are two XML paths: ToXml and FromXml go through the .NET
 * XmlSerializer using the attributes on the public properties, while readxml and writexml walk the
 * element stream by hand with the GeneXus reader and writer. The Items collection is created
 * lazily, either on first property access or when an Items element is read, so it can be null
 * until then; ToJSON and writexml skip it while it is null.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Application;

namespace GXflow.Programs
{
	[XmlInclude(typeof(SdtWFInboxData_Item))]
	[XmlRoot(ElementName = "WFInboxData" )]
	[XmlType(TypeName = "WFInboxData" , Namespace = "GXflow" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtWFInboxData : GxUserType
	{
		public SdtWFInboxData( )
		{
		}

		public SdtWFInboxData(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by all instances and never filled here, so JsonMap returns null for every key.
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

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string s;
			// Serializes into memory with the given namespace as the default one and omits the XML
			// declaration unless includeHeader is set, then rewinds the stream to read the text
			// back.
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			s = sr.ReadToEnd();
			stream.Close();
			return s;
		}

		public override void FromXml(string s, string name)
		{
			// Blank or whitespace-only input leaves the current values untouched.
			if (s.Trim().Length == 0)
				return;
			
			SdtWFInboxData obj = null;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			obj = (SdtWFInboxData) ser.Deserialize(sr);
			sr.Close();

			// Copies both members from a freshly deserialized instance; Items takes the same
			// collection reference rather than copying its items.
			SdtWFInboxData sdt = this;
			sdt.gxTpr_Total = obj.gxTpr_Total;
			sdt.gxTpr_Items = obj.gxTpr_Items;
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short ret = (short)(1);
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				ret = oReader.Read();
				nOutParmCount = 0;
				// Reads child elements until the closing tag of the starting element comes back or
				// a read fails; each pass counts one element in nOutParmCount.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( ret > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2( oReader.LocalName, "Total") )
					{
						gxTv_SdtWFInboxData_Total = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( ret > 0 )
						{
							readOk = 1;
						}
						ret = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Items") )
					{
						if ( gxTv_SdtWFInboxData_Items == null )
						{
							gxTv_SdtWFInboxData_Items = new GxObjectCollection( context, "WFInboxData.Item", "GXflow", "SdtWFInboxData_Item", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 )
						{
							ret = gxTv_SdtWFInboxData_Items.readxmlcollection(oReader, "Items", "Item");
						}
						if ( ret > 0 )
						{
							readOk = 1;
						}
						ret = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					// A child that is neither Total nor Items appends an error to the context and
					// sets ret to minus the element count, for example -2 on the second child,
					// which ends the loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						ret = (short)(nOutParmCount*-1);
					}
				}
			}
			return ret ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sNameSpace1;
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "WFInboxData";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker [*:nosend] has the marker
			// stripped and no xmlns attribute written, so "[*:nosend]GXflow" becomes "GXflow"
			// without being declared.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0)
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			else
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFInboxData_Total), 10, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			if (gxTv_SdtWFInboxData_Items != null)
			{
				// When the element already uses GXflow, the items get the marker so they do not
				// repeat the declaration.
				if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtWFInboxData_Items.writexmlcollection(oWriter, "Items", sNameSpace1, "Item", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			// Total is always added; Items is added only once the collection exists.
			AddObjectProperty("Total", gxTv_SdtWFInboxData_Total, false);
			if (gxTv_SdtWFInboxData_Items != null)
			{
				AddObjectProperty("Items", gxTv_SdtWFInboxData_Items, false);
			}
		}
		[SoapElement(ElementName = "Total" )]
		[XmlElement(ElementName="Total")]
		public long gxTpr_Total
		{
			get {	
				return gxTv_SdtWFInboxData_Total ;				
			}
			set {
				gxTv_SdtWFInboxData_Total = value;			
			}
		}

		[SoapElement(ElementName = "Items" )]
		[XmlArray(ElementName="Items"  )]
		[XmlArrayItemAttribute(Type= typeof( SdtWFInboxData_Item ), ElementName= "Item"  , IsNullable=false)]
		[XmlArrayItem(Type=typeof( gxTv_SdtWFInboxData_Items_SdtWFInboxData_Item_80compatibility ), ElementName="WFInboxData.Item"  , IsNullable=false)]
		public GxObjectCollection gxTpr_Items_GxObjectCollection
		{
			// Creates an empty collection on demand so XML serialization always has a list to fill
			// or read.
			get {
				if ( gxTv_SdtWFInboxData_Items == null )
				{
					gxTv_SdtWFInboxData_Items = new GxObjectCollection(context, "WFInboxData.Item", "GXflow", "SdtWFInboxData_Item", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtWFInboxData_Items;
			}
			set {
				if ( gxTv_SdtWFInboxData_Items == null )
				{
					gxTv_SdtWFInboxData_Items = new GxObjectCollection(context, "WFInboxData.Item", "GXflow", "SdtWFInboxData_Item", "GXflow.Programs");
				}
				gxTv_SdtWFInboxData_Items = value;
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Items
		{
			get {
				if ( gxTv_SdtWFInboxData_Items == null )
				{
					gxTv_SdtWFInboxData_Items = new GxObjectCollection(context, "WFInboxData.Item", "GXflow", "SdtWFInboxData_Item", "GXflow.Programs");
				}
				return gxTv_SdtWFInboxData_Items  ;
			}
			set {
				gxTv_SdtWFInboxData_Items =  value;
			}
		}

		/// <summary>
		/// After this, writexml and ToJSON omit Items until the next property read creates a new
		/// empty collection.
		/// </summary>
		public void gxTv_SdtWFInboxData_Items_SetNull()
		{
			gxTv_SdtWFInboxData_Items = null;
		}

		public bool gxTv_SdtWFInboxData_Items_IsNull()
		{
			if ( gxTv_SdtWFInboxData_Items == null )
			{
				return true ;
			}
			return false ;
		}

		public void initialize()
		{
			sTagName = "";
			return  ;
		}
		/// <summary>
		/// Lets the XmlSerializer also accept items whose element name is WFInboxData.Item, as
		/// declared on gxTpr_Items_GxObjectCollection.
		/// </summary>
		public class gxTv_SdtWFInboxData_Items_SdtWFInboxData_Item_80compatibility : SdtWFInboxData_Item   
		{
			public gxTv_SdtWFInboxData_Items_SdtWFInboxData_Item_80compatibility( )
			{
			}
		}

		#region "Declaration"

		/// <summary>
		/// Per-call state of readxml: readOk marks whether the current child matched, and
		/// nOutParmCount counts the processed children.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;

		protected long gxTv_SdtWFInboxData_Total;
		protected string sTagName;
		[ObjectCollection(ItemType=typeof( SdtWFInboxData_Item ))]
		protected IGxCollection gxTv_SdtWFInboxData_Items=null ;	
		#endregion
	}
}
