/*
 * Models a toolbar made of a collection of gxuiButton objects, plus a SeparateAll flag and a
 * MaxButtons count, and converts it to and from XML and JSON. The Buttons collection is created
 * lazily by the property getters and by readxml, so it may be null until first touched; writexml
 * and ToJSON skip it while it is null. ToXml and FromXml rely on XmlSerializer and the XmlArray
 * attributes, which accept button items under two element names, while readxml hands the Buttons
 * element to the collection's own readxmlcollection. writexml passes a [*:nosend]-prefixed
 * namespace down to the collection whenever the toolbar has already declared GXflow.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.XML;
using System.ServiceModel;
using GeneXus.Programs;
namespace GXflow.Programs
{
   	/// <summary>
   	/// XmlInclude registers SdtgxuiButton with XmlSerializer so that collection items of that type
   	/// can be handled.
   	/// </summary>
   	[XmlRoot(ElementName = "gxuiToolbar")]
	[XmlType(TypeName =  "gxuiToolbar" , Namespace = "GXflow" )]
	[XmlInclude (typeof(SdtgxuiButton) )]
	[SerializableAttribute()]
	[XmlSerializerFormat]
   	public class SdtgxuiToolbar : GxUserType
   	{
   
   		private static Hashtable mapper;
		/// <summary>
		/// Parameterless constructor for XmlSerializer; it does not call initialize, so sTagName
		/// stays null until readxml sets it.
		/// </summary>
		public SdtgxuiToolbar( )
		{
			 
			 
		}

		public SdtgxuiToolbar( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable getMapper( )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return mapper; 
		}

		public override string JsonMap(string value)
		{
			return (string) getMapper()[value];
		}
		#endregion

		#region Xml

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXml;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.IO.StreamReader streamReader = null;
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			serializer.Serialize(writer, this, ns);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			streamReader = new System.IO.StreamReader(stream);
			sXml = streamReader.ReadToEnd();
			stream.Close();
			return sXml;
		}

		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
			{
				return;
			}
			SdtgxuiToolbar obj;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader reader;
			reader = new System.IO.StringReader(s);
			obj = (SdtgxuiToolbar)(serializer.Deserialize(reader));
			reader.Close();
			SdtgxuiToolbar sdt = this;
			// Takes the deserialized object's collection reference itself rather than copying its
			// items.
			sdt.gxTpr_Buttons = obj.gxTpr_Buttons;
			sdt.gxTpr_Separateall = obj.gxTpr_Separateall;
			sdt.gxTpr_Maxbuttons = obj.gxTpr_Maxbuttons;
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short nRet = 1;
			sTagName = oReader.Name;
			if(oReader.IsSimple == 0)
			{
				nRet = oReader.Read();
				nOutParmCount = 0;
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (nRet > 0))
				{
					readOk = 0;
					// A Buttons element creates the collection if needed and, when the element has
					// children, lets the collection read its Item elements, with that collection's
					// status becoming nRet.
					if (StringUtil.StrCmp2(oReader.LocalName, "Buttons"))
					{
						if ( gxTv_SdtgxuiToolbar_Buttons == null )
						{
							gxTv_SdtgxuiToolbar_Buttons = new GxObjectCollection( context, "gxuiButton", "GXflow", "SdtgxuiButton", "GXflow.Programs");
						}
						if(oReader.IsSimple == 0)
						{
							nRet = gxTv_SdtgxuiToolbar_Buttons.readxmlcollection(oReader, "Buttons", "Item");
						}
						if (nRet > 0)
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "SeparateAll"))
					{
						// Only the exact texts true or 1 give true; anything else, such as false
						// or 0, gives false.
						gxTv_SdtgxuiToolbar_Separateall = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0));
						if (nRet > 0)
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "MaxButtons"))
					{
						// Parsed by NumberUtil.Val with a period as the decimal separator, then
						// cast to short.
						gxTv_SdtgxuiToolbar_Maxbuttons = (short)(NumberUtil.Val( oReader.Value, "."));
						if (nRet > 0)
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// As in the confirmation reader, an unmatched name logs to the context's SOAP
					// error text and ends the loop with nRet set to minus the pass count.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						nRet = (short)(nOutParmCount*-1);
					}
				}
			}
			return nRet ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "gxuiToolbar";
			}
			// Unlike the confirmation writer, a blank namespace defaults to GXflow, so with
			// default arguments no child gets its own xmlns.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace carrying the [*:nosend] prefix skips the xmlns attribute and has the
			// 10-character marker removed.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			if (gxTv_SdtgxuiToolbar_Buttons != null)
			{
				string sNameSpace1 ;
				// When the toolbar's namespace is already GXflow, the collection receives the
				// marker so it omits a repeated xmlns; otherwise it gets plain GXflow and declares
				// it.
				if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
				{
					sNameSpace1  = "[*:nosend]GXflow" ;
				}
				else
				{
					sNameSpace1  = "GXflow" ;
				}
				gxTv_SdtgxuiToolbar_Buttons.writexmlcollection(oWriter, "Buttons", sNameSpace1, "Item", sNameSpace1);
			}
			oWriter.WriteElement("SeparateAll", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtgxuiToolbar_Separateall)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Formatted by StringUtil.Str with length 4 and 0 decimals, then passed through Trim.
			oWriter.WriteElement("MaxButtons", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtgxuiToolbar_Maxbuttons), 4, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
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

		public override void ToJSON(bool includeState)
		{
			// A null collection is left out of the JSON instead of being created.
			if (gxTv_SdtgxuiToolbar_Buttons != null)
			{
				AddObjectProperty("Buttons", gxTv_SdtgxuiToolbar_Buttons, false);
			}

			AddObjectProperty("SeparateAll", gxTv_SdtgxuiToolbar_Separateall, false);

			AddObjectProperty("MaxButtons", gxTv_SdtgxuiToolbar_Maxbuttons, false);
		   return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Serializer-facing view of the collection: items are handled as Item elements of
		/// SdtgxuiButton and are also accepted as gxuiButton elements through the compatibility
		/// subclass.
		/// </summary>
		[ SoapElement( ElementName = "Buttons" )]
		[XmlArray( ElementName = "Buttons"  )]
		[XmlArrayItem(Type= typeof( SdtgxuiButton ), ElementName = "Item" , Namespace = "GXflow" , IsNullable=false )]
		[XmlArrayItem(Type= typeof( SdtgxuiToolbar.gxTv_SdtgxuiToolbar_Buttons_SdtgxuiButton_80compatibility ), ElementName = "gxuiButton" , Namespace = "GXflow" , IsNullable=false )]
		public GxObjectCollection gxTpr_Buttons_GxObjectCollection
		{
			get {
				// Creates an empty collection on first use; the cast below requires that anything
				// stored through gxTpr_Buttons is a GxObjectCollection.
				if ( gxTv_SdtgxuiToolbar_Buttons == null )
				{
					gxTv_SdtgxuiToolbar_Buttons = new GxObjectCollection( context, "gxuiButton", "GXflow", "SdtgxuiButton" ,  "GXflow.Programs" );
				}
				return (GxObjectCollection)gxTv_SdtgxuiToolbar_Buttons; 
			}
			set {
				if ( gxTv_SdtgxuiToolbar_Buttons == null )
				{
					gxTv_SdtgxuiToolbar_Buttons = new GxObjectCollection( context, "gxuiButton", "GXflow", "SdtgxuiButton" ,  "GXflow.Programs" );
				}
				gxTv_SdtgxuiToolbar_Buttons =  value;
			}
		}

		/// <summary>
		/// Interface-typed view for program code, hidden from XmlSerializer, which uses the
		/// property above instead.
		/// </summary>
		[XmlIgnore, SoapIgnore]
		public GeneXus.Utils.IGxCollection gxTpr_Buttons
		{
			get {
				if ( gxTv_SdtgxuiToolbar_Buttons == null )
				{
					gxTv_SdtgxuiToolbar_Buttons = new GxObjectCollection( context, "gxuiButton", "GXflow", "SdtgxuiButton" ,  "GXflow.Programs" );
				}
				return gxTv_SdtgxuiToolbar_Buttons; 
			}
			set {
				// Accepts null, in which case the next read of either getter creates a new empty
				// collection.
				gxTv_SdtgxuiToolbar_Buttons = value;
			}
		}

		public void gxTv_SdtgxuiToolbar_Buttons_SetNull()
		{
			gxTv_SdtgxuiToolbar_Buttons = null;
			return  ;
		}

		/// <summary>
		/// Checks for null without triggering the lazy creation that the getters perform.
		/// </summary>
		public bool gxTv_SdtgxuiToolbar_Buttons_IsNull()
		{
			if (gxTv_SdtgxuiToolbar_Buttons == null)
			{
				return true ;
			}
			return false ;
		}

		[ SoapElement( ElementName = "SeparateAll" )]
		[XmlElement( ElementName = "SeparateAll"   )]
		public bool gxTpr_Separateall
		{
			get { 
				return gxTv_SdtgxuiToolbar_Separateall; 
			}
			set { 
				gxTv_SdtgxuiToolbar_Separateall = value;
			}
		}

		[ SoapElement( ElementName = "MaxButtons" )]
		[XmlElement( ElementName = "MaxButtons"   )]
		public short gxTpr_Maxbuttons
		{
			get { 
				return gxTv_SdtgxuiToolbar_Maxbuttons; 
			}
			set { 
				gxTv_SdtgxuiToolbar_Maxbuttons = value;
			}
		}

		#endregion

		#region Initialization

		public void initialize( )
		{
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Empty subclass whose only role is to give the gxuiButton element name its own item type
		/// in the XmlArrayItem list.
		/// </summary>
		public class gxTv_SdtgxuiToolbar_Buttons_SdtgxuiButton_80compatibility : SdtgxuiButton
		{
		}

		/// <summary>
		/// Null until first access; ObjectCollection names SdtgxuiButton as the item type.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
		protected IGxCollection gxTv_SdtgxuiToolbar_Buttons=null ;
		protected short gxTv_SdtgxuiToolbar_Maxbuttons ;
		protected bool gxTv_SdtgxuiToolbar_Separateall ;
		/// <summary>
		/// Scratch state for readxml, used the same way as in the confirmation type.
		/// </summary>
		protected short nOutParmCount ;
		protected short readOk ;
		protected string sTagName ;
		#endregion
   	}
}
