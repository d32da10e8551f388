/*
 * Holds the result of a GetMetadatas call, which is a collection of metadata items and a
 * collection of errors, and converts it to and from XML, the GeneXus XML reader/writer format and
 * JSON. Both collections sit in fields that stay null until a getter, readxml or a setter fills
 * them. The getters create empty collections on demand, while writexml and ToJSON test the fields
 * directly and leave out any collection that was never created. Each collection has two property
 * views. One is an IGxCollection view that XmlSerializer ignores. The other is a
 * GxObjectCollection view that carries the XmlArray mapping used by ToXml and FromXml.
 */
using System;
using System.Collections;
using System.IO;
using GeneXus.Http.Client;
using System.Xml;
using System.Xml.Serialization;
using System.Security;
using System.ServiceModel;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Xml;
using System.Reflection;
namespace Jalnora.GXquery.API
{
	[XmlRoot(ElementName="GXquery_GetMetadatas_Output")]
	[XmlType(TypeName="GXquery_GetMetadatas_Output" , Namespace="Knowledgebase" )]
	[XmlInclude(typeof(SdtErrorSDT))]
	[XmlInclude(typeof(SdtMetadataSDT))]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtGXquery_GetMetadatas_Output : GxUserType
	{
		public SdtGXquery_GetMetadatas_Output( )
		{
			/* Constructor for serialization */
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtGXquery_GetMetadatas_Output(IGxContext context)
		{
			this.context = context;	
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}



		/// <summary>
		/// Static name table created on first use; a Hashtable returns null for a missing key, so
		/// an unmapped name yields null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string xml;
			// XmlSerializer writes the two collections through their GxObjectCollection
			// properties, with the given namespace as default; includeHeader decides whether the
			// XML declaration is written.
			XmlSerializer headerSerializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream memoryStream = new MemoryStream();
			XmlWriterSettings writerSettings = new XmlWriterSettings();
			writerSettings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(memoryStream, writerSettings);			
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			headerSerializer.Serialize(writer, this, ns);
			memoryStream.Seek(0, SeekOrigin.Begin);
         	StreamReader streamReader = new StreamReader(memoryStream);
			xml = streamReader.ReadToEnd();
			memoryStream.Close();

			return xml;
		}

		public override void FromXml(string s, string name)
		{
			// Blank or whitespace-only input leaves both collections as they were.
			if ( s.Trim().Length == 0 )
			{
				return;
			}
			SdtGXquery_GetMetadatas_Output DeserializedSDT;
			XmlSerializer headerSerializer = new XmlSerializer(this.GetType(), "Knowledgebase");
			StringReader reader = new StringReader(s);
			XmlReaderSettings readerSettings = new XmlReaderSettings();
			// No DTD processing and no resolver, so nothing outside the string is fetched while
			// parsing.
			readerSettings.DtdProcessing = DtdProcessing.Ignore;
			readerSettings.XmlResolver = null;
			XmlReader xmlReader = XmlReader.Create(reader, readerSettings);
			DeserializedSDT = (SdtGXquery_GetMetadatas_Output) headerSerializer.Deserialize(xmlReader);
			reader.Close();
			// Values come from the freshly deserialized instance. Its getters create empty
			// collections for missing elements, so both collections here are non-null afterwards
			// and any earlier contents are replaced.
			SdtGXquery_GetMetadatas_Output obj = this;
			obj.gxTpr_Metadatas=DeserializedSDT.gxTpr_Metadatas;
			obj.gxTpr_Gxqueryerrors=DeserializedSDT.gxTpr_Gxqueryerrors;
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short nNodeType = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				nNodeType = oReader.Read();
				nOutParmCount = 0;
				// Loops over children until the closing tag of the root recorded at entry; a
				// non-positive node type from any read ends the loop.
				while ( ((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 )) && ( nNodeType > 0 ) )
				{
					readOk = 0;
					// The two checks run one after the other, not as alternatives: once Metadatas
					// is read and the reader advanced, a following GXqueryErrors element is
					// handled in the same pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Metadatas") )
					{
						if ( gxTv_SdtGXquery_GetMetadatas_Output_Metadatas == null )
						{
							// The collection is given the item type SdtMetadataSDT and its
							// namespace so it can build items while reading them from <Metadata>
							// elements inside <Metadatas>.
							gxTv_SdtGXquery_GetMetadatas_Output_Metadatas = new GxObjectCollection( context, "MetadataSDT", "Knowledgebase", "SdtMetadataSDT", "Jalnora.GXquery.API");
						}
						if ( oReader.IsSimple == 0 )
						{
							nNodeType = gxTv_SdtGXquery_GetMetadatas_Output_Metadatas.readxmlcollection(oReader, "Metadatas", "Metadata");
						}
						if ( nNodeType > 0 )
						{
							readOk = 1;
						}
						nNodeType = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "GXqueryErrors") )
					{
						if ( gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors == null )
						{
							gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
						}
						if ( oReader.IsSimple == 0 )
						{
							nNodeType = gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors.readxmlcollection(oReader, "GXqueryErrors", "Error");
						}
						if ( nNodeType > 0 )
						{
							readOk = 1;
						}
						nNodeType = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// If neither name matched, the root name is appended to the SOAP error text
					// and the negated child count ends the loop; an unknown third child returns
					// -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						nNodeType = (short)(nOutParmCount*-1);
					}
				}
			}
			return nNodeType;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sDefNameSpace;

			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GXquery_GetMetadatas_Output";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "Knowledgebase";
			}
			oWriter.WriteStartElement(sName);
			// The [*:nosend] marker suppresses the xmlns attribute and is stripped:
			// "[*:nosend]Knowledgebase" less its 10 leading characters is "Knowledgebase".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			if ( gxTv_SdtGXquery_GetMetadatas_Output_Metadatas != null )
			{
				// Under a Knowledgebase parent each collection is passed the nosend form, the same
				// marker this method reads on entry. Under any other namespace it gets plain
				// Knowledgebase.
				if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
				{
					sDefNameSpace = "[*:nosend]Knowledgebase";
				}
				else
				{
					sDefNameSpace = "Knowledgebase";
				}
				// Writes each item as <Metadata> inside <Metadatas>, the same names readxml
				// expects.
				gxTv_SdtGXquery_GetMetadatas_Output_Metadatas.writexmlcollection(oWriter, "Metadatas", sDefNameSpace, "Metadata", sDefNameSpace);
			}
			// Checked after Metadatas, so when both are set the errors element follows the
			// metadata element in the output.
			if ( gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
				{
					sDefNameSpace = "[*:nosend]Knowledgebase";
				}
				else
				{
					sDefNameSpace = "Knowledgebase";
				}
				gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors.writexmlcollection(oWriter, "GXqueryErrors", sDefNameSpace, "Error", sDefNameSpace);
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
			// Fields are tested directly, so collections never created are left out of the JSON
			// rather than sent empty.
			if ( gxTv_SdtGXquery_GetMetadatas_Output_Metadatas != null )
			{
				AddObjectProperty("Metadatas", gxTv_SdtGXquery_GetMetadatas_Output_Metadatas, false);
			}
			if ( gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors != null )
			{
				AddObjectProperty("GXqueryErrors", gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors, false);
			}
			return;
		}


		/// <summary>
		/// A subclass with no members of its own, which lets XmlSerializer map a second item
		/// element name, MetadataSDT, to the metadata type.
		/// </summary>
		public class gxTv_SdtGXquery_GetMetadatas_Output_Metadatas_SdtMetadataSDT_80compatibility : SdtMetadataSDT
		{
			public gxTv_SdtGXquery_GetMetadatas_Output_Metadatas_SdtMetadataSDT_80compatibility()
			{}
		}
		[SoapElement(ElementName="Metadatas")]
		[XmlArray(ElementName="Metadatas")]
		[XmlArrayItem(Type=typeof( SdtGXquery_GetMetadatas_Output.gxTv_SdtGXquery_GetMetadatas_Output_Metadatas_SdtMetadataSDT_80compatibility ), ElementName="MetadataSDT" , IsNullable=false, Namespace = "Knowledgebase")]
		[XmlArrayItem(Type=typeof( SdtMetadataSDT ), ElementName="Metadata" , IsNullable=false, Namespace = "Knowledgebase")]
		public  GxObjectCollection gxTpr_Metadatas_GxObjectCollection
		{
			get {
				if ( gxTv_SdtGXquery_GetMetadatas_Output_Metadatas == null )
				{
					gxTv_SdtGXquery_GetMetadatas_Output_Metadatas = new GxObjectCollection( context, "MetadataSDT", "Knowledgebase", "SdtMetadataSDT", "Jalnora.GXquery.API");
				}
				// The cast holds while the field is a GxObjectCollection, which every creation
				// point in this class makes; another IGxCollection assigned through
				// gxTpr_Metadatas would make it throw.
				return (GxObjectCollection)gxTv_SdtGXquery_GetMetadatas_Output_Metadatas ;
			}
			set {
				if ( gxTv_SdtGXquery_GetMetadatas_Output_Metadatas == null )
				{
					gxTv_SdtGXquery_GetMetadatas_Output_Metadatas = new GxObjectCollection( context, "MetadataSDT", "Knowledgebase", "SdtMetadataSDT", "Jalnora.GXquery.API");
				}
				gxTv_SdtGXquery_GetMetadatas_Output_Metadatas = value;
			}
		}

		/// <summary>
		/// Hidden from XmlSerializer so the collection is mapped only once, through the
		/// GxObjectCollection property above.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public  IGxCollection gxTpr_Metadatas
		{
			// Never returns null; use the _IsNull method to tell an unset collection from an empty
			// one.
			get {
				if ( gxTv_SdtGXquery_GetMetadatas_Output_Metadatas == null )
				{
					gxTv_SdtGXquery_GetMetadatas_Output_Metadatas = new GxObjectCollection( context, "MetadataSDT", "Knowledgebase", "SdtMetadataSDT", "Jalnora.GXquery.API");
				}
				return gxTv_SdtGXquery_GetMetadatas_Output_Metadatas;
			}
			set {
				gxTv_SdtGXquery_GetMetadatas_Output_Metadatas = value;
			}
		}

		public void gxTv_SdtGXquery_GetMetadatas_Output_Metadatas_SetNull()
		{
			gxTv_SdtGXquery_GetMetadatas_Output_Metadatas = null;
		}

		public bool gxTv_SdtGXquery_GetMetadatas_Output_Metadatas_IsNull()
		{
			if ( gxTv_SdtGXquery_GetMetadatas_Output_Metadatas == null )
			{
				return true ;
			}
			return false;
		}



		/// <summary>
		/// Plays the same role for errors, so items named ErrorSDT deserialize as error items
		/// alongside those named Error.
		/// </summary>
		public class gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors_SdtErrorSDT_80compatibility : SdtErrorSDT
		{
			public gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors_SdtErrorSDT_80compatibility()
			{}
		}
		[SoapElement(ElementName="GXqueryErrors")]
		[XmlArray(ElementName="GXqueryErrors")]
		[XmlArrayItem(Type=typeof( SdtGXquery_GetMetadatas_Output.gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors_SdtErrorSDT_80compatibility ), ElementName="ErrorSDT" , IsNullable=false, Namespace = "Knowledgebase")]
		[XmlArrayItem(Type=typeof( SdtErrorSDT ), ElementName="Error" , IsNullable=false, Namespace = "Knowledgebase")]
		public  GxObjectCollection gxTpr_Gxqueryerrors_GxObjectCollection
		{
			get {
				if ( gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors == null )
				{
					gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
				}
				return (GxObjectCollection)gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors ;
			}
			set {
				if ( gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors == null )
				{
					gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
				}
				gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public  IGxCollection gxTpr_Gxqueryerrors
		{
			get {
				if ( gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors == null )
				{
					gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors = new GxObjectCollection( context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
				}
				return gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors;
			}
			set {
				gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors = value;
			}
		}

		public void gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors_SetNull()
		{
			gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors = null;
		}

		public bool gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors_IsNull()
		{
			if ( gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors == null )
			{
				return true ;
			}
			return false;
		}


		public void initialize( )
		{
			sTagName = "";
			return  ;
		}

		#pragma warning disable 169, 219

		/// <summary>
		/// Parse state that readxml writes on this instance: whether the current child was
		/// recognised, how many children were seen, and the root tag name.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;
		protected Assembly constructorCallingAssembly;
		/// <summary>
		/// Records SdtMetadataSDT as the item type of the collection held in this field.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtMetadataSDT ))]
		protected IGxCollection gxTv_SdtGXquery_GetMetadatas_Output_Metadatas = null;
		/// <summary>
		/// Records SdtErrorSDT as the item type of the error collection.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
		protected IGxCollection gxTv_SdtGXquery_GetMetadatas_Output_Gxqueryerrors = null;
		#pragma warning restore 169, 219

		static Hashtable mapper;
	}
}
