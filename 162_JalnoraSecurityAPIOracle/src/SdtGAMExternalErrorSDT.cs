/*
 * Defines a one-field error record, with its text stored in gxTv_SdtGAMExternalErrorSDT_Error,
 * together with a data-contract wrapper for REST use. The record goes to XML and back in two ways:
 * ToXml and FromXml use the framework XmlSerializer, while readxml and writexml walk a GXXMLReader
 * or GXXMLWriter element by element. ToJSON adds the same field as an "error" property. The
 * wrapper forwards its single member to the wrapped record and creates one before deserialization
 * if none is present.
 */
namespace Jalnora.Security.API
{
	using System;

	using System.Xml.Serialization;
	using System.Collections;
	using System.Xml;
	using System.IO;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using System.Web.SessionState;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Web;
	using GeneXus.XML;
	using GeneXus.Web.Security;
	
	[XmlType(TypeName =  "GAMExternalErrorSDT" , Namespace = "jalnora.security" )]
	[XmlRoot(ElementName =  "GAMExternalErrorSDT" )]
	[XmlSerializerFormat]
	[Serializable]
	public  class SdtGAMExternalErrorSDT : GxUserType
	{
		/// <summary>
		/// Shared by all instances; created empty on the first JsonMap call and never filled by
		/// this class.
		/// </summary>
		static Hashtable mapper;
		public SdtGAMExternalErrorSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtGAMExternalErrorSDT_Error = "";
		}

		/// <summary>
		/// Unlike the parameterless constructor, this keeps the context that readxml later uses for
		/// error messages.
		/// </summary>
		public SdtGAMExternalErrorSDT( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		public override  string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			// Nothing in this class adds entries, so the lookup yields null for every key.
			return (string)mapper[value]; ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         String outerXml;
         // The caller's namespace becomes the default (empty-prefix) namespace of the output, and
         // the XML declaration is written only when includeHeader is true.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream memoryStream = new MemoryStream();
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter xmlWriter = XmlWriter.Create(memoryStream, settings);
         XmlSerializerNamespaces ns = null;
         
         ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);

         serializer.Serialize(xmlWriter, this, ns);
         // Rewinds the stream so the serialized text can be read back from its start.
         memoryStream.Seek(0, SeekOrigin.Begin);
         StreamReader streamReader = new StreamReader(memoryStream);
         outerXml = streamReader.ReadToEnd();
         memoryStream.Close();
         return outerXml;
      }
      public override void  FromXml(string s, string name)
		{
			// Blank or whitespace-only input returns early and leaves the current error text
			// unchanged.
			if ( StringUtil.Trim(s).Length == 0)
			{
				return;
			}
			SdtGAMExternalErrorSDT obj = this;
         XmlSerializer s1 = new XmlSerializer(this.GetType(), "jalnora.security");
         StringReader xr = new System.IO.StringReader(s);

         SdtGAMExternalErrorSDT deserialized = (SdtGAMExternalErrorSDT)s1.Deserialize(xr);
         xr.Close();
			// Copies the parsed value into this instance instead of replacing it, so existing
			// references see the new text.
			obj.gxTpr_Error = deserialized.gxTpr_Error;
		}

		public override short readxml( GXXMLReader oReader ,  string sName )
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Loops until the reader reaches the closing tag with the starting element's name,
				// stopping early once GXSoapError is zero or negative.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "error"+"") )
					{
						gxTv_SdtGAMExternalErrorSDT_Error = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					// A pass that matched no known child counts as failure: the tag name and raw
					// XML are appended to the context's message, and the result becomes the
					// negated pass count, e.g. a first unmatched pass returns -1 and ends the
					// loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)((nOutParmCount*-1));
					}
				}
			}
			return GXSoapError;
		}

		public override void  writexml( GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void  writexml( GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GAMExternalErrorSDT";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace beginning with the ten-character marker [*:nosend] suppresses the xmlns
			// attribute and is cut to the text after the marker, e.g. [*:nosend]jalnora.security
			// becomes jalnora.security.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("error", StringUtil.RTrim( gxTv_SdtGAMExternalErrorSDT_Error));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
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
			AddObjectProperty("error", gxTv_SdtGAMExternalErrorSDT_Error, false);
			return;
		}

		[SoapElement(ElementName="error")]
		[XmlElement(ElementName="error")]
		public string gxTpr_Error
		{
			get {
				return gxTv_SdtGAMExternalErrorSDT_Error ;
			}
			set {
				gxTv_SdtGAMExternalErrorSDT_Error = (string)(value);
			}
		}
	
		public  void initialize( )
		{
			gxTv_SdtGAMExternalErrorSDT_Error = "";
			sTagName = "";
			return  ;
		}




		
		#pragma warning disable CS0169, CS0414 
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGAMExternalErrorSDT_Error;
		
		protected string sTagName;
	}

	[DataContract(Name = @"GAMExternalErrorSDT", Namespace = "jalnora.security")]
	public class SdtGAMExternalErrorSDT_RESTInterface : GxGenericCollectionItem<SdtGAMExternalErrorSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMExternalErrorSDT_RESTInterface() : base()
		{	
		}

		public SdtGAMExternalErrorSDT_RESTInterface( SdtGAMExternalErrorSDT psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="error", Order=0)]
		public  string gxTpr_Error
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Error);
			}

			set { 
				sdt.gxTpr_Error = (string) (value);
			}
		}

		public SdtGAMExternalErrorSDT sdt
		{
			get { 
				return (SdtGAMExternalErrorSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMExternalErrorSDT() ;
			}
		}
	}
}
