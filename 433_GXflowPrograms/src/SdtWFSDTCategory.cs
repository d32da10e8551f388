/*
 * Holds a category made of an Id, a description (Dsc) and a collection of process definitions, and
 * converts it to and from JSON and XML. JSON output goes through AddObjectProperty. ToXml and
 * FromXml use the .NET XmlSerializer over the attributed public properties. readxml and writexml
 * walk the GeneXus reader and writer by hand. All of these paths read or write the same three
 * backing fields. The Processes collection stays null until a getter or readxml creates it, and
 * while it is null both ToJSON and writexml leave it out.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Http;
using System.ServiceModel;
using System.Timers;

namespace GXflow.Programs
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="WFSDTCategory")]
	[XmlType(TypeName="WFSDTCategory" , Namespace="GXflow" )]
	[XmlInclude(typeof( SdtWFSDTProcessDefinitions_WFSDTProcessDefinition ))]
	[Serializable]
	public class SdtWFSDTCategory : GxUserType
	{
		public SdtWFSDTCategory( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTCategory_Id = "";

			gxTv_SdtWFSDTCategory_Dsc = "";

		}

		/// <summary>
		/// Unlike the parameterless constructor, this one stores the context that the lazily
		/// created Processes collections are built with.
		/// </summary>
		public SdtWFSDTCategory(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// The map is static and nothing here ever fills it, so JsonMap returns null for every key.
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
			return;
		}

		/// <summary>
		/// includeState is not used; Id and Dsc are written every time, but Processes only when it
		/// is not null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtWFSDTCategory_Id, false);


			AddObjectProperty("Dsc", gxTv_SdtWFSDTCategory_Dsc, false);

			if (gxTv_SdtWFSDTCategory_Processes != null)
			{
				AddObjectProperty("Processes", gxTv_SdtWFSDTCategory_Processes, false);
			}
		}
		#endregion

		#region Xml
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string xml;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			System.IO.MemoryStream stream = memoryStream;
			bool omitXmlDeclaration = !includeHeader;
			System.Xml.XmlWriter dataWriter = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = omitXmlDeclaration });
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			// Mapping the empty prefix to the caller's namespace makes the elements come out
			// unprefixed in that namespace.
			ns.Add(string.Empty, sNameSpace);
			serializer.Serialize(dataWriter, this, ns);
			// The stream must be rewound to the start before reading back what the serializer
			// wrote.
			memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
			xml = streamReader.ReadToEnd();
			memoryStream.Close();
			return xml;
		}

		public override void FromXml(string s, string name)
		{
			// Blank or all-whitespace input leaves the current values untouched.
			if (s.Trim().Length == 0) { return; }
			SdtWFSDTCategory _sdt;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");

			System.IO.StringReader stringReader = new System.IO.StringReader(s);
			_sdt =(SdtWFSDTCategory) serializer.Deserialize(stringReader);
			stringReader.Close();

			gxTpr_Id = _sdt.gxTpr_Id;

			gxTpr_Dsc = _sdt.gxTpr_Dsc;

			// This takes the collection reference from the deserialized object rather than copying
			// its items.
			gxTpr_Processes = _sdt.gxTpr_Processes;
		}

		/// <summary>
		/// Reads child elements until the reader is back at the end tag named sTagName, or until a
		/// read fails. Every pass counts one child. If a pass matched no known child, the error
		/// text is appended to the context and the negated count is returned; for example, an
		/// unknown third child returns -3.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = (short)(1);
			sTagName = oReader.Name;
			// An empty element returns 1 without reading anything, so the fields keep their
			// current values.
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = (short)(0);

					if (StringUtil.StrCmp2(oReader.LocalName, "Id") )
					{
						gxTv_SdtWFSDTCategory_Id = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();

					}

					if (StringUtil.StrCmp2(oReader.LocalName, "Dsc") )
					{
						gxTv_SdtWFSDTCategory_Dsc = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();

					}

					if (StringUtil.StrCmp2(oReader.LocalName, "Processes") )
					{
						if ( gxTv_SdtWFSDTCategory_Processes == null )
						{
							gxTv_SdtWFSDTCategory_Processes = new GxObjectCollection(context, "WFSDTProcessDefinitions.WFSDTProcessDefinition", "GXflow", "SdtWFSDTProcessDefinitions_WFSDTProcessDefinition", "GXflow.Programs");
						}

						// A <Processes/> element with no content and no attributes is not passed
						// on, which leaves an empty collection.
						if (!((oReader.IsSimple != 0) && (oReader.AttributeCount <= 0)))
						{
							GXSoapError = gxTv_SdtWFSDTCategory_Processes.readxml(oReader, "Processes");
						}
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						// Advances past the Processes element so the loop can test the next
						// sibling.
						GXSoapError = oReader.Read();

					}
					// nOutParmCount is the position used for the negative error code.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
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
		/// A blank name or namespace falls back to WFSDTCategory and GXflow.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFSDTCategory";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker "[*:nosend]" suppresses the
			// xmlns attribute and has the marker stripped; "[*:nosend]GXflow" becomes "GXflow" and
			// no xmlns is written.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = (String)(StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10)));
			}

			// Trailing spaces are trimmed from the values before writing.
			oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtWFSDTCategory_Id));

			// When the outer namespace is not GXflow, the child element gets its own xmlns so it
			// still resolves to GXflow.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}

			oWriter.WriteElement("Dsc", StringUtil.RTrim( gxTv_SdtWFSDTCategory_Dsc));

			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			if (gxTv_SdtWFSDTCategory_Processes != null)
			{
				String GXSoapSerializable="";
				// When the outer element is already in GXflow, the marker is passed so the
				// collection does not write xmlns again.
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
				{
					GXSoapSerializable = "[*:nosend]GXflow";
				}
				else
				{
					GXSoapSerializable = "GXflow";
				}
				gxTv_SdtWFSDTCategory_Processes.writexml(oWriter, "Processes", GXSoapSerializable);
			}
			oWriter.WriteEndElement();
		}


		[SoapElement(ElementName="Id" )]
		[XmlElement(ElementName="Id" )]
		public string gxTpr_Id
		{
			get { 
				return gxTv_SdtWFSDTCategory_Id; 
			}
			set { 
				gxTv_SdtWFSDTCategory_Id = value;
			}
		}

		[SoapElement(ElementName="Dsc" )]
		[XmlElement(ElementName="Dsc" )]
		public string gxTpr_Dsc
		{
			get { 
				return gxTv_SdtWFSDTCategory_Dsc; 
			}
			set { 
				gxTv_SdtWFSDTCategory_Dsc = value;
			}
		}
	
		/// <summary>
		/// XmlSerializer reads and writes this property, and its getter creates an empty collection
		/// on demand. In the setter, a collection created while the field is null is then replaced
		/// by the incoming value.
		/// </summary>
		[XmlArray(ElementName="Processes"  )]
		[XmlArrayItemAttribute(Type= typeof( SdtWFSDTProcessDefinitions_WFSDTProcessDefinition ), ElementName="WFSDTProcessDefinitions.WFSDTProcessDefinition"  , IsNullable=false)]
		[ SoapElement(ElementName="Processes" )]
		public GxObjectCollection gxTpr_Processes_GxObjectCollection
		{
			get {
				if ( gxTv_SdtWFSDTCategory_Processes == null )
				{
					gxTv_SdtWFSDTCategory_Processes = new GxObjectCollection(context, "WFSDTProcessDefinitions.WFSDTProcessDefinition", "GXflow", "SdtWFSDTProcessDefinitions_WFSDTProcessDefinition", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtWFSDTCategory_Processes; 
			}
			set {
				if ( gxTv_SdtWFSDTCategory_Processes == null )
				{
					gxTv_SdtWFSDTCategory_Processes = new GxObjectCollection(context, "WFSDTProcessDefinitions.WFSDTProcessDefinition", "GXflow", "SdtWFSDTProcessDefinitions_WFSDTProcessDefinition", "GXflow.Programs");
				}
				gxTv_SdtWFSDTCategory_Processes = (GxObjectCollection)value; 
			}
		}
		/// <summary>
		/// This accessor is hidden from XML and SOAP serialization; its setter stores the value as
		/// given, including null.
		/// </summary>
		[ XmlIgnore]
		[SoapIgnore]
		public GeneXus.Utils.IGxCollection gxTpr_Processes
		{
			get {
				if ( gxTv_SdtWFSDTCategory_Processes == null )
				{
					gxTv_SdtWFSDTCategory_Processes = new GxObjectCollection(context, "WFSDTProcessDefinitions.WFSDTProcessDefinition", "GXflow", "SdtWFSDTProcessDefinitions_WFSDTProcessDefinition", "GXflow.Programs");
				}
				return gxTv_SdtWFSDTCategory_Processes; 
			}
			set {
				gxTv_SdtWFSDTCategory_Processes = value; 
			}
		}

		/// <summary>
		/// Clearing the field makes ToJSON and writexml omit Processes until a getter or readxml
		/// creates it again.
		/// </summary>
		public void gxTv_SdtWFSDTCategory_Processes_SetNull()
		{
			gxTv_SdtWFSDTCategory_Processes = null;
		}

		/// <summary>
		/// Checks the field directly, because both getters would create a collection and so could
		/// never report null.
		/// </summary>
		public bool gxTv_SdtWFSDTCategory_Processes_IsNull()
		{
			if (gxTv_SdtWFSDTCategory_Processes == null)
			{
				return true;
			}
			return false;
		}
		#endregion

		/// <summary>
		/// Processes is not reset here, so it keeps its reference or stays null.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWFSDTCategory_Id = "";
			gxTv_SdtWFSDTCategory_Dsc = "";
			sTagName = "";
			return  ;
		}



		#region Declaration

		/// <summary>
		/// readOk and nOutParmCount are scratch state for readxml and hold no meaning between
		/// calls.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtWFSDTCategory_Id;

		protected string gxTv_SdtWFSDTCategory_Dsc;

		protected string sTagName;

		[ObjectCollection(ItemType=typeof( SdtWFSDTProcessDefinitions_WFSDTProcessDefinition ))]
		protected IGxCollection gxTv_SdtWFSDTCategory_Processes=null ;


		#endregion

		public class gxTv_SdtWFSDTCategory_Processes_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_80compatibility:SdtWFSDTProcessDefinitions_WFSDTProcessDefinition {}
	}

}
