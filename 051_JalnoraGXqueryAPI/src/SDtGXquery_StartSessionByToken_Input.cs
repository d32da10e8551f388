/*
 * Holds a single GAMToken string and converts it between object, XML and JSON forms. ToXml and
 * FromXml go through XmlSerializer and the type's attributes. readxml and writexml walk the
 * element by hand with the GeneXus reader and writer, and ToJSON passes the token to the base
 * type's property list. Both constructors call initialize, so the token starts as an empty string
 * rather than null.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.Security;
using System.Xml;
using System.Reflection;
using System.ServiceModel;
using System.Web.Services.Protocols;
namespace Jalnora.GXquery.API
{
	[XmlRoot(ElementName="GXquery_StartSessionByToken_Input" )]
	[XmlType(TypeName =  "GXquery_StartSessionByToken_Input" , Namespace = "Knowledgebase" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGXquery_StartSessionByToken_Input : GxUserType
	{
		private static Hashtable mapper;
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGXquery_StartSessionByToken_Input_Gamtoken;
		protected string sTagName;
		protected System.Reflection.Assembly constructorCallingAssembly;
		public SdtGXquery_StartSessionByToken_Input( )
		{
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtGXquery_StartSessionByToken_Input(  IGxContext context )
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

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
			string sXMLDoc;
			// The given namespace becomes the default namespace, and mapping the empty prefix to
			// it below keeps element names unprefixed; includeHeader only decides whether the XML
			// declaration is written.
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream memoryStream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter xmlWriter = XmlWriter.Create(memoryStream, settings);
			XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
			namespaces.Add(string.Empty, sNameSpace);
			serializer.Serialize(xmlWriter, this, namespaces);
			// Rewinds the stream so ReadToEnd returns what the serializer wrote rather than
			// starting at its end.
			memoryStream.Seek(0, SeekOrigin.Begin);
			StreamReader txtReader = new StreamReader(memoryStream);
			sXMLDoc = txtReader.ReadToEnd();
			memoryStream.Close();
			return sXMLDoc;
		}

		public override void FromXml(string s, string name)
		{
			// Blank input leaves the object unchanged; a null string throws when Trim is called.
			if (s.Trim().Length == 0)
				return;
			SdtGXquery_StartSessionByToken_Input deserialized;
			XmlSerializer deserializer = new XmlSerializer(this.GetType(), "Knowledgebase");
			StringReader reader = new StringReader(s);
			deserialized = (SdtGXquery_StartSessionByToken_Input) (deserializer.Deserialize(reader)); 
			reader.Close();
			// Deserializing yields a separate object, so its token is copied onto this instance,
			// which keeps its own context.
			SdtGXquery_StartSessionByToken_Input l1 = this;
			l1.gxTpr_Gamtoken =  deserialized.gxTpr_Gamtoken;
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Loops until the reader is back at the closing tag of the element it started on,
				// or until GXSoapError drops to zero or below.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "GAMToken") )
					{
						gxTv_SdtGXquery_StartSessionByToken_Input_Gamtoken = (string)(oReader.Value);
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					// Example: an unknown child on the first pass leaves readOk at 0, adds an
					// error line to the context and makes GXSoapError -1, which ends the loop and
					// is returned.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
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

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// Blank arguments fall back to the type's own element name and the Knowledgebase
			// namespace.
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName) ) )
			{
				sName = "GXquery_StartSessionByToken_Input";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace) ) )
			{
				sNameSpace = "Knowledgebase";
			}
			oWriter.WriteStartElement(sName);
			// A namespace beginning with the 10-character marker [*:nosend] writes no xmlns on the
			// start element and is stripped, so [*:nosend]Knowledgebase becomes Knowledgebase and
			// no attribute follows the field.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("GAMToken", StringUtil.RTrim( gxTv_SdtGXquery_StartSessionByToken_Input_Gamtoken));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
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
			AddObjectProperty("GAMToken", gxTv_SdtGXquery_StartSessionByToken_Input_Gamtoken, false);
		}

		[XmlElement(ElementName="GAMToken")]
		[SoapElement(ElementName="GAMToken" )]
		public  string gxTpr_Gamtoken
		{
			get {
				return gxTv_SdtGXquery_StartSessionByToken_Input_Gamtoken;
			}
			set {
				gxTv_SdtGXquery_StartSessionByToken_Input_Gamtoken = value;
			}
		}

		public void gxTv_SdtGXquery_StartSessionByToken_Input_Gamtoken_SetNull()
		{
			// Null is represented by the empty string; the IsNull check below reports false in
			// every case.
			gxTv_SdtGXquery_StartSessionByToken_Input_Gamtoken = "";
		}

		public bool gxTv_SdtGXquery_StartSessionByToken_Input_Gamtoken_IsNull()
		{
			return false ;
		}

		public void initialize()
		{
			gxTv_SdtGXquery_StartSessionByToken_Input_Gamtoken = "";
			sTagName = "";
			return  ;
		}

	}
}
