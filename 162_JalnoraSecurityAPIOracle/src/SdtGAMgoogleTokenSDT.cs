/*
 * Holds the three strings access_token, token_type and expires_in in the jalnora.security
 * namespace and converts them between memory, XML and JSON. ToXml and FromXml use XmlSerializer,
 * steered by the element attributes on the three properties. readxml and writexml handle the same
 * elements by hand through the GeneXus reader and writer. readxml reports failure through a zero
 * or negative return and appends text to the context's SOAP error message. The REST wrapper in
 * this namespace reads and writes the fields through the gxTpr_ properties.
 */
using System;
using System.Collections;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml;
using System.Security;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using Jalnora.Security.API.Oracle;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="GAMgoogleTokenSDT")]
	[XmlType(TypeName="GAMgoogleTokenSDT" , Namespace="jalnora.security" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtGAMgoogleTokenSDT : GxUserType
	{
		public SdtGAMgoogleTokenSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtGAMgoogleTokenSDT_Access_token = "";

			gxTv_SdtGAMgoogleTokenSDT_Token_type = "";

			gxTv_SdtGAMgoogleTokenSDT_Expires_in = "";

		}

		public SdtGAMgoogleTokenSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// This map is static and is only ever assigned an empty table, so JsonMap yields null for
		/// any key.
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

		#endregion

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLValue;
			XmlSerializer ser;
			XmlWriterSettings settings;
			MemoryStream stream;
			XmlWriter xmlWriter;
			XmlSerializerNamespaces ns;
			StreamReader sr;
			// sNameSpace serves as both the serializer's default namespace and the empty-prefix
			// mapping, so no prefixes appear. The declaration is omitted unless includeHeader is
			// true.
			ser = new XmlSerializer(this.GetType(), sNameSpace);
			stream = new MemoryStream();
			settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			xmlWriter = XmlWriter.Create(stream, settings);
			ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			ser.Serialize(xmlWriter, this, ns);
			stream.Seek(0, SeekOrigin.Begin);
			sr = new StreamReader(stream);
			sXMLValue = sr.ReadToEnd();
			stream.Close();
			return sXMLValue;
		}
		public override void FromXml(string s, string name)
		{
      // Whitespace-only input is ignored, and a null s throws at Trim.
      if (s.Trim().Length == 0)
				return;
			XmlSerializer ser;
			StringReader reader;
			SdtGAMgoogleTokenSDT newSDT;
			SdtGAMgoogleTokenSDT sTmp;
			ser = new XmlSerializer(this.GetType(), "jalnora.security");
			reader = new StringReader(s);
			newSDT = (SdtGAMgoogleTokenSDT)(ser.Deserialize(reader));
			// All three values are copied onto this instance, so references to it stay valid. A
			// field missing from the XML comes through as whatever the new instance's constructor
			// set.
			sTmp = this;
			sTmp.gxTpr_Access_token = newSDT.gxTpr_Access_token;
			sTmp.gxTpr_Token_type = newSDT.gxTpr_Token_type;
			sTmp.gxTpr_Expires_in = newSDT.gxTpr_Expires_in;
			reader.Close();
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, String sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			// A simple element has no children to walk, so the method returns 1 without reading
			// further.
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop stops at the closing tag, meaning the start tag's name on a node whose
				// type is not 1. It also stops once GXSoapError drops to zero or below from Read
				// or from an unmatched node.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "access_token") )
					{
						gxTv_SdtGAMgoogleTokenSDT_Access_token = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// These checks are not else-branches. After access_token is read and the
					// reader advances, the same pass tests the new node, so children in the order
					// access_token, token_type, expires_in are all consumed in one pass and
					// nOutParmCount rises by only 1.
					if ( StringUtil.StrCmp2(oReader.LocalName, "token_type") )
					{
						gxTv_SdtGAMgoogleTokenSDT_Token_type = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "expires_in") )
					{
						gxTv_SdtGAMgoogleTokenSDT_Expires_in = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// An unmatched node ends the loop with minus the pass count, for example
						// -1 when the very first child is unknown.
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{
			// Blank arguments fall back to the element name GAMgoogleTokenSDT and the namespace
			// jalnora.security.
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
				sName ="GAMgoogleTokenSDT";
			if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
				sNameSpace ="jalnora.security";
			oWriter.WriteStartElement(sName);
			// A namespace beginning with the 10 characters "[*:nosend]" suppresses xmlns on the
			// root and is stripped. For example, "[*:nosend]jalnora.security" becomes
			// "jalnora.security", so the children get no xmlns either.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
				oWriter.WriteAttribute("xmlns", sNameSpace);
			else
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));

			oWriter.WriteElement("access_token", StringUtil.RTrim( gxTv_SdtGAMgoogleTokenSDT_Access_token));
			// Children are tagged with jalnora.security explicitly whenever the effective
			// namespace differs from it.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteElement("token_type", StringUtil.RTrim( gxTv_SdtGAMgoogleTokenSDT_Token_type));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteElement("expires_in", StringUtil.RTrim( gxTv_SdtGAMgoogleTokenSDT_Expires_in));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteEndElement();
		}
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("access_token", gxTv_SdtGAMgoogleTokenSDT_Access_token, false);
			AddObjectProperty("token_type", gxTv_SdtGAMgoogleTokenSDT_Token_type, false);
			AddObjectProperty("expires_in", gxTv_SdtGAMgoogleTokenSDT_Expires_in, false);
			return;
		}

		[SoapElement(ElementName="access_token")]
		[XmlElement(ElementName="access_token")]
		public string gxTpr_Access_token
		{
			get { 
				return gxTv_SdtGAMgoogleTokenSDT_Access_token; 
			}
			set { 
				gxTv_SdtGAMgoogleTokenSDT_Access_token = value;
			}
		}

		[SoapElement(ElementName="token_type")]
		[XmlElement(ElementName="token_type")]
		public string gxTpr_Token_type
		{
			get { 
				return gxTv_SdtGAMgoogleTokenSDT_Token_type; 
			}
			set { 
				gxTv_SdtGAMgoogleTokenSDT_Token_type = value;
			}
		}

		[SoapElement(ElementName="expires_in")]
		[XmlElement(ElementName="expires_in")]
		public string gxTpr_Expires_in
		{
			get { 
				return gxTv_SdtGAMgoogleTokenSDT_Expires_in; 
			}
			set { 
				gxTv_SdtGAMgoogleTokenSDT_Expires_in = value;
			}
		}

		public void initialize()
		{
			// Clears the payload and the remembered tag name. The context constructor calls it
			// after setting context, which readxml's failure path appends to.
			gxTv_SdtGAMgoogleTokenSDT_Access_token = "";
			gxTv_SdtGAMgoogleTokenSDT_Token_type = "";
			gxTv_SdtGAMgoogleTokenSDT_Expires_in = "";
			sTagName = "";
			return  ;
		}

		#region Declaration
		/// <summary>
		/// These fields are scratch state for readxml. readOk flags a match in the current pass,
		/// and nOutParmCount counts passes and supplies the negative error code.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGAMgoogleTokenSDT_Token_type;
		protected string gxTv_SdtGAMgoogleTokenSDT_Expires_in;
		protected string sTagName;
		protected string gxTv_SdtGAMgoogleTokenSDT_Access_token;

		#endregion
	}
}
