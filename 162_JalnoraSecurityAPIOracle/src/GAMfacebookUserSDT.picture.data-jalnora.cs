/*
 * Models the picture's data element, a single url string, and converts it to and from XML and
 * JSON. ToXml and FromXml use XmlSerializer, reading in the jalnora.security namespace.
 * SdtGAMfacebookUserSDT_picture calls readxml and writexml for its data child, and writexml
 * honours the namespace marker that the parent passes. The REST interface class wraps an instance
 * and exposes url unchanged.
 */
using System;
using System.Collections;
using System.IO;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Encryption;

using System.ServiceModel;

namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="GAMfacebookUserSDT.picture.data")]
	[XmlType(TypeName="GAMfacebookUserSDT.picture.data", Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGAMfacebookUserSDT_picture_data : GxUserType
	{
#region Flyweight and type Information
		private static System.Collections.Hashtable mapper;

		/// <summary>
		/// Nothing in this class adds entries to mapper, so the lookup returns null for every key.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

#endregion Flyweight and type Information

		/// <summary>
		/// Sets url to an empty string; context and sTagName are left unset.
		/// </summary>
		public SdtGAMfacebookUserSDT_picture_data( )
		{
			gxTv_SdtGAMfacebookUserSDT_picture_data_Url = "";
		}

		public SdtGAMfacebookUserSDT_picture_data(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLString = "" ;
			  System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			  MemoryStream stream = new MemoryStream();
			  XmlWriterSettings settings = new XmlWriterSettings();
			  settings.OmitXmlDeclaration = !includeHeader;
			  System.Xml.XmlWriter writer = XmlWriter.Create(stream, settings);

			  XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			  ns.Add(String.Empty, sNameSpace);
			  x.Serialize( writer, this, ns);
			  stream.Seek(0, SeekOrigin.Begin);
			  StreamReader sReader = new StreamReader(stream);
			  sXMLString = sReader.ReadToEnd();
			  stream.Close();
			  return sXMLString ;
		}

		/// <summary>
		/// Blank input returns early; otherwise a new instance is deserialized and its url is
		/// copied into this one.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0 )
				return;
			System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security" );
			StringReader reader = new StringReader(s);
			SdtGAMfacebookUserSDT_picture_data ox ;
			ox = (SdtGAMfacebookUserSDT_picture_data) x.Deserialize(reader);
			reader.Close();
			SdtGAMfacebookUserSDT_picture_data obj = this ;
			obj.gxTpr_Url = ox.gxTpr_Url ;
		}
		/// <summary>
		/// Returns 1 when the element is simple or every child is read, or the negated pass count
		/// on an unknown child, e.g. -1 when the first child is not url.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ((GXSoapError > 0)&&(StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1)&&(GXSoapError > 0))
				{
					readOk = 0;
					// The url is taken from the reader's Value on the matching node, then the
					// reader advances.
					if ( StringUtil.StrCmp2(oReader.LocalName, "url") )
					{
						gxTv_SdtGAMfacebookUserSDT_picture_data_Url = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount * -1);
					}
				}
			}
			return GXSoapError;
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// The picture writer calls this with either 'jalnora.security', which writes xmlns on this
		/// element, or the marker-prefixed form, which writes none and leaves the bare namespace
		/// for the check on url. A blank namespace is not defaulted.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GAMfacebookUserSDT.picture.data";
			}{
				oWriter.WriteStartElement(sName);
			}{
				if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
				{
					oWriter.WriteAttribute("xmlns", sNameSpace);
				}
				else
				{
					sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
				}
			}
			// url is right-trimmed. Its xmlns attribute is added only when the effective namespace
			// is not jalnora.security, which does not happen for either namespace the picture
			// writer passes.
			oWriter.WriteElement("url", StringUtil.RTrim( gxTv_SdtGAMfacebookUserSDT_picture_data_Url));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			{
				oWriter.WriteEndElement();
			}
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds url untrimmed, unlike writexml.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("url", gxTv_SdtGAMfacebookUserSDT_picture_data_Url, false);
			return;
		}
#region Wrapper methods
		[SoapElement(ElementName="url" )]
		[XmlElement(ElementName="url")]
		public string gxTpr_Url
		{
			get {
				return gxTv_SdtGAMfacebookUserSDT_picture_data_Url;
			}
			set {
				gxTv_SdtGAMfacebookUserSDT_picture_data_Url = value;
			}
		}
		#endregion
		/// <summary>
		/// Resets url and sTagName to empty strings; the context constructor calls it.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGAMfacebookUserSDT_picture_data_Url = "";
			sTagName = "";
			return  ;
		}

		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;
		protected string gxTv_SdtGAMfacebookUserSDT_picture_data_Url;
	}

	#region Rest interface
	[DataContract(Name = "GAMfacebookUserSDT.picture.data", Namespace = "jalnora.security")]
	public class SdtGAMfacebookUserSDT_picture_data_RESTInterface : GxGenericCollectionItem<SdtGAMfacebookUserSDT_picture_data>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMfacebookUserSDT_picture_data_RESTInterface() : base()
		{	
		}

		public SdtGAMfacebookUserSDT_picture_data_RESTInterface( SdtGAMfacebookUserSDT_picture_data psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// url passes through unchanged in both directions.
		/// </summary>
		[DataMember(Name="url", Order=0)] 
		public string gxTpr_Url 
		{
			get {
				return sdt.gxTpr_Url ;
			}
			set {
				sdt.gxTpr_Url = value;
			}
		}

		public SdtGAMfacebookUserSDT_picture_data sdt
		{
			get { 
				return (SdtGAMfacebookUserSDT_picture_data)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// DataContractSerializer skips constructors, so an empty instance is created before url is
		/// assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null )
			{
				sdt = new SdtGAMfacebookUserSDT_picture_data() ;
			}
		}
	}
	#endregion
}
