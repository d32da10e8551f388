/*
 * Holds one error string and moves it between memory, XML and JSON as the element error in the
 * jalnora.security namespace. ToXml and FromXml go through XmlSerializer, driven by the Xml
 * attributes on the class and on gxTpr_Error. readxml and writexml walk or emit the element by
 * hand through the GeneXus reader and writer. readxml signals failure by returning zero or a
 * negative value. The REST wrapper in this namespace reaches the string through gxTpr_Error.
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
	[XmlRoot(ElementName="GAMgoogleErrorSDT")]
	[XmlType(TypeName="GAMgoogleErrorSDT" , Namespace="jalnora.security" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtGAMgoogleErrorSDT : GxUserType
	{
		public SdtGAMgoogleErrorSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtGAMgoogleErrorSDT_Error = "";

		}

		public SdtGAMgoogleErrorSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// This map is static and is only ever assigned an empty table, so JsonMap returns null for
		/// every key.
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
			// Both the serializer's default namespace and the empty-prefix mapping come from
			// sNameSpace, so the output carries no prefixes. The XML declaration is written only
			// when includeHeader is true.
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
      // Whitespace-only input leaves the object unchanged, and a null s throws at Trim.
      if (s.Trim().Length == 0)
				return;
			XmlSerializer ser;
			StringReader reader;
			SdtGAMgoogleErrorSDT newSDT;
			SdtGAMgoogleErrorSDT sTmp;
			ser = new XmlSerializer(this.GetType(), "jalnora.security");
			reader = new StringReader(s);
			newSDT = (SdtGAMgoogleErrorSDT)(ser.Deserialize(reader));
			// The parsed value is copied onto this instance instead of replacing it, so existing
			// references see the new error.
			sTmp = this;
			sTmp.gxTpr_Error = newSDT.gxTpr_Error;
			reader.Close();
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, String sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// A simple element skips this loop and returns 1. Otherwise the loop runs until it
				// reaches the start tag's name on a node whose type is not 1 (the closing tag), or
				// until Read or a failed match brings GXSoapError to zero or below.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "error") )
					{
						gxTv_SdtGAMgoogleErrorSDT_Error = oReader.Value;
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
						// An unknown child stops the loop with minus the pass count. An unexpected
						// first child returns -1, and an unexpected child after one error element
						// returns -2.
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
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
				sName ="GAMgoogleErrorSDT";
			if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
				sNameSpace ="jalnora.security";
			oWriter.WriteStartElement(sName);
			// A "[*:nosend]" prefix suppresses xmlns on the root and is removed before the rest is
			// compared with jalnora.security.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
				oWriter.WriteAttribute("xmlns", sNameSpace);
			else
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));

			oWriter.WriteElement("error", StringUtil.RTrim( gxTv_SdtGAMgoogleErrorSDT_Error));
			// With sNameSpace "other.ns", the root gets xmlns other.ns and an extra xmlns of
			// jalnora.security is written after error. With the default or
			// "[*:nosend]jalnora.security", nothing extra is written.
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
			AddObjectProperty("error", gxTv_SdtGAMgoogleErrorSDT_Error, false);
			return;
		}

		[SoapElement(ElementName="error")]
		[XmlElement(ElementName="error")]
		public string gxTpr_Error
		{
			get { 
				return gxTv_SdtGAMgoogleErrorSDT_Error; 
			}
			set { 
				gxTv_SdtGAMgoogleErrorSDT_Error = value;
			}
		}

		public void initialize()
		{
			gxTv_SdtGAMgoogleErrorSDT_Error = "";
			sTagName = "";
			return  ;
		}

		#region Declaration
		/// <summary>
		/// These fields are scratch state for readxml. readOk marks whether the current pass
		/// matched a child, and nOutParmCount counts passes and becomes the negative error code.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGAMgoogleErrorSDT_Error;
		protected string sTagName;

		#endregion
	}
}
