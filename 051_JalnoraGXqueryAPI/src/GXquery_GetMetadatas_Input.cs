/*
 * Carries the one GXqueryContext value of a GetMetadatas request and converts it to and from XML,
 * the GeneXus XML reader/writer format and JSON, and also offers a DataContract view for REST. The
 * context lives in one field that the public property creates on first read, so callers of
 * gxTpr_Gxquerycontext never get null. writexml and ToJSON test the field itself and leave out a
 * context that was never set. The RESTInterface class keeps the request object in the inherited
 * Sdt property and forwards the context through a matching REST wrapper.
 */
using System;
using System.Collections;
using System.IO;
using GeneXus.Http.Client;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security;
using System.ServiceModel;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Xml;
using System.Reflection;
namespace Jalnora.GXquery.API
{
	[XmlRoot(ElementName="GXquery_GetMetadatas_Input")]
	[XmlType(TypeName="GXquery_GetMetadatas_Input" , Namespace="Knowledgebase" )]
	[XmlInclude(typeof(SdtContextSDT))]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtGXquery_GetMetadatas_Input : GxUserType
	{
		public SdtGXquery_GetMetadatas_Input( )
		{
			/* Constructor for serialization */
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtGXquery_GetMetadatas_Input(IGxContext context)
		{
			this.context = context;	
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}



		/// <summary>
		/// Looks the name up in a static table created on first use; a Hashtable gives null for a
		/// key it lacks, so an unmapped name returns null.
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
			// Serializes this object with the caller's namespace as the unprefixed default;
			// includeHeader only decides whether the XML declaration is written.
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
			// Blank or whitespace-only input leaves the object unchanged.
			if ( s.Trim().Length == 0 )
			{
				return;
			}
			SdtGXquery_GetMetadatas_Input DeserializedSDT;
			XmlSerializer headerSerializer = new XmlSerializer(this.GetType(), "Knowledgebase");
			StringReader reader = new StringReader(s);
			XmlReaderSettings readerSettings = new XmlReaderSettings();
			// DTDs are skipped and no resolver is set, so the parser fetches nothing outside the
			// given string.
			readerSettings.DtdProcessing = DtdProcessing.Ignore;
			readerSettings.XmlResolver = null;
			XmlReader xmlReader = XmlReader.Create(reader, readerSettings);
			DeserializedSDT = (SdtGXquery_GetMetadatas_Input) headerSerializer.Deserialize(xmlReader);
			reader.Close();
			// Deserialization builds a separate instance, so its context is copied into this one.
			// Reading the property on that instance creates an empty context when the element was
			// absent, so this object always ends with a non-null context.
			SdtGXquery_GetMetadatas_Input obj = this;
			obj.gxTpr_Gxquerycontext=DeserializedSDT.gxTpr_Gxquerycontext;
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short nNodeType = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				nNodeType = oReader.Read();
				nOutParmCount = 0;
				// Reads children until the closing tag of the root element recorded at entry, and
				// stops early once any read returns a non-positive value.
				while ( ((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 )) && ( nNodeType > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "GXqueryContext") )
					{
						if ( gxTv_SdtGXquery_GetMetadatas_Input_Gxquerycontext == null )
						{
							gxTv_SdtGXquery_GetMetadatas_Input_Gxquerycontext = new SdtContextSDT(context);
						}
						// The nested reader runs only when the element has content or attributes;
						// an empty <GXqueryContext/> keeps the fresh empty context.
						if ( (oReader.IsSimple==0) || (oReader.AttributeCount > 0) )
						{
							nNodeType = gxTv_SdtGXquery_GetMetadatas_Input_Gxquerycontext.readxml(oReader, "GXqueryContext");
						}
						if ( nNodeType > 0 )
						{
							readOk = 1;
						}
						nNodeType = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// When the child is not GXqueryContext, the root name is appended to the SOAP
					// error text and the negated child count ends the loop; an unknown first child
					// returns -1.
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
				sName = "GXquery_GetMetadatas_Input";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "Knowledgebase";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with [*:nosend] means no xmlns attribute is written and the
			// 10-character marker is cut off: "[*:nosend]Knowledgebase" has 23 characters, and the
			// right 13 are "Knowledgebase".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			if ( gxTv_SdtGXquery_GetMetadatas_Input_Gxquerycontext != null )
			{
				// Under a Knowledgebase parent the child is passed the nosend form, the same
				// marker this method reads on entry to skip its xmlns attribute.
				if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
				{
					sDefNameSpace = "[*:nosend]Knowledgebase";
				}
				else
				{
					sDefNameSpace = "Knowledgebase";
				}
				gxTv_SdtGXquery_GetMetadatas_Input_Gxquerycontext.writexml(oWriter, "GXqueryContext", sDefNameSpace);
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
			// Tests the field rather than the property, so an unset context is left out of the
			// JSON instead of being created.
			if ( gxTv_SdtGXquery_GetMetadatas_Input_Gxquerycontext != null )
			{
				AddObjectProperty("GXqueryContext", gxTv_SdtGXquery_GetMetadatas_Input_Gxquerycontext, false);
			}
			return;
		}

		[SoapElement(ElementName="GXqueryContext")]
		[XmlElement(ElementName="GXqueryContext")]
		public SdtContextSDT gxTpr_Gxquerycontext
		{
			// Creates an empty context on first read; use the _IsNull method to tell whether one
			// was actually set.
			get {
				if ( gxTv_SdtGXquery_GetMetadatas_Input_Gxquerycontext == null )
				{
					gxTv_SdtGXquery_GetMetadatas_Input_Gxquerycontext = new SdtContextSDT(context);
				}
				return gxTv_SdtGXquery_GetMetadatas_Input_Gxquerycontext;
			}
			set {
				gxTv_SdtGXquery_GetMetadatas_Input_Gxquerycontext = value;
			}
		}

		public void gxTv_SdtGXquery_GetMetadatas_Input_Gxquerycontext_SetNull()
		{
			gxTv_SdtGXquery_GetMetadatas_Input_Gxquerycontext = null;
		}

		public bool gxTv_SdtGXquery_GetMetadatas_Input_Gxquerycontext_IsNull()
		{
			if ( gxTv_SdtGXquery_GetMetadatas_Input_Gxquerycontext == null )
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

		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;
		protected Assembly constructorCallingAssembly;
		protected SdtContextSDT gxTv_SdtGXquery_GetMetadatas_Input_Gxquerycontext = null;
		#pragma warning restore 169, 219

		static Hashtable mapper;
	}

	[DataContract(Name = @"GXquery_GetMetadatas_Input", Namespace = "Knowledgebase")]
	public class SdtGXquery_GetMetadatas_Input_RESTInterface : GxGenericCollectionItem<SdtGXquery_GetMetadatas_Input>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquery_GetMetadatas_Input_RESTInterface( ) : base()
		{	
		}

		public SdtGXquery_GetMetadatas_Input_RESTInterface( SdtGXquery_GetMetadatas_Input psdt ) : base(psdt)
		{	
		}

		[DataMemberAttribute(Name="GXqueryContext", Order=0)] 
		public  SdtContextSDT_RESTInterface gxTpr_Gxquerycontext
		{
			// Each get wraps the current context in a new wrapper. The setter stores the wrapper's
			// underlying context, so assigning null throws at value.sdt.
			get { 
				return new SdtContextSDT_RESTInterface(sdt.gxTpr_Gxquerycontext) ;
			}
			set { 
				sdt.gxTpr_Gxquerycontext = value.sdt;
			}
		}


		public SdtGXquery_GetMetadatas_Input sdt
		{
			get { 
				return (SdtGXquery_GetMetadatas_Input)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the DataContract serializer fills the members, so the setters above have a
		/// request object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXquery_GetMetadatas_Input() ;
			}
		}
	}
}
