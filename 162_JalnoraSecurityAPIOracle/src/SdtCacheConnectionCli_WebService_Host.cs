/*
 * Holds a host's name, port, base URL and secure-protocol flag, and converts it to JSON, and to
 * and from XmlSerializer XML and the GeneXus XML reader and writer, with a data-contract wrapper
 * for REST. The WebService type calls readxml and writexml on it for its "Host" element. When the
 * parent has already declared "jalnora.security", it passes a "[*:nosend]"-prefixed namespace, and
 * this element then writes no xmlns of its own. Every field here is a string or a value type, so
 * ToJSON and writexml always emit all four.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	/// <summary>
	/// Host address details nested inside CacheConnectionCli.WebService, under the same
	/// "jalnora.security" namespace.
	/// </summary>
	[XmlRoot(ElementName = "CacheConnectionCli.WebService.Host")]
	[XmlType(TypeName = "CacheConnectionCli.WebService.Host", Namespace = "jalnora.security")]
    [Serializable()]
    [XmlSerializerFormat]
	public class SdtCacheConnectionCli_WebService_Host : GxUserType
    {
        /// <summary>
        /// XmlSerializer and the wrapper's checkSdt use this constructor. It sets the two strings
        /// to empty but sets no context, and Port stays 0 and SecureProtocol stays false.
        /// </summary>
        public SdtCacheConnectionCli_WebService_Host()
        {
			gxTv_SdtCacheConnectionCli_WebService_Host_Name = ""; 
			gxTv_SdtCacheConnectionCli_WebService_Host_Baseurl = ""; 
		}

		/// <summary>
		/// The parent's readxml and its lazy getter build hosts through this constructor and pass
		/// their own context.
		/// </summary>
		public SdtCacheConnectionCli_WebService_Host(IGxContext context)
        {
            this.context = context;
            initialize();
        }

        #region Json
        /// <summary>
        /// The map is static and shared by every instance. No entries are added here, so JsonMap
        /// returns null for any name.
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

        public override  void ToJSON()
        {
			 ToJSON(true) ;
			 return  ;
		}

		/// <summary>
		/// includeState is ignored. All four fields are always written, and the strings are written
		/// even when empty.
		/// </summary>
		public override  void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTv_SdtCacheConnectionCli_WebService_Host_Name, false) ; 
			AddObjectProperty("Port", gxTv_SdtCacheConnectionCli_WebService_Host_Port, false) ; 
			AddObjectProperty("BaseURL", gxTv_SdtCacheConnectionCli_WebService_Host_Baseurl, false) ; 
			AddObjectProperty("SecureProtocol", gxTv_SdtCacheConnectionCli_WebService_Host_Secureprotocol, false) ; 
		}
		#endregion
 
		/// <summary>
		/// name and includeState are unused. sNameSpace serves both as the serializer's default
		/// namespace and as the namespace mapped to the empty prefix.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string OutStr;
			System.Xml.Serialization.XmlSerializer ser ;
			System.IO.MemoryStream mem = new System.IO.MemoryStream() ;
			System.Xml.XmlWriter xw;
			System.Xml.Serialization.XmlSerializerNamespaces ns;
			System.IO.StreamReader sr;

            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.OmitXmlDeclaration = !includeHeader;

            ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
            xw = System.Xml.XmlWriter.Create(mem, settings);
			ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace) ;
			ser.Serialize(xw, this, ns);
			mem.Seek(0, System.IO.SeekOrigin.Begin);
			sr = new System.IO.StreamReader(mem);
			OutStr = sr.ReadToEnd() ;
			mem.Close() ;
			return OutStr ;
		}

		/// <summary>
		/// Blank input is ignored. Otherwise a fresh instance is deserialized in "jalnora.security"
		/// and its four fields are copied over, so any field absent from the XML is reset to the
		/// default: an empty string, 0 or false.
		/// </summary>
		public override  void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtCacheConnectionCli_WebService_Host deserialized;
			System.Xml.Serialization.XmlSerializer ser ;
			System.IO.StringReader sr ;
			ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
			sr = new System.IO.StringReader(s);
			deserialized = ((SdtCacheConnectionCli_WebService_Host)(ser.Deserialize(sr)));
			sr.Close();

			this.gxTpr_Name = deserialized.gxTpr_Name ; 
			this.gxTpr_Port = deserialized.gxTpr_Port ; 
			this.gxTpr_Baseurl = deserialized.gxTpr_Baseurl ; 
			this.gxTpr_Secureprotocol = deserialized.gxTpr_Secureprotocol ; 
        }

		/// <summary>
		/// Follows the same protocol as the parent: a positive result means success, and an empty
		/// element returns 1 untouched. An unrecognised child ends the loop with minus the pass
		/// count. The checks run in sequence, so one pass can read several adjacent fields in the
		/// order Name, Port, BaseURL, SecureProtocol.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1 ;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0 ;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtCacheConnectionCli_WebService_Host_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Port") )
					{
						// The value is parsed with "." as the decimal separator and cast to int,
						// so any fraction is dropped.
						gxTv_SdtCacheConnectionCli_WebService_Host_Port = (int)(NumberUtil.Val( oReader.Value, ".")) ;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "BaseURL") )
					{
						gxTv_SdtCacheConnectionCli_WebService_Host_Baseurl = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "SecureProtocol") )
					{
						// Only text that StrCmp finds equal to "true" or "1" gives true. Anything
						// else, such as "0" or an empty value, gives false.
						gxTv_SdtCacheConnectionCli_WebService_Host_Secureprotocol = (Boolean)(Convert.ToBoolean(StringUtil.StrCmp(oReader.Value, "true")==0||StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						// When this returns a negative value, the parent's readOk stays 0. The
						// parent then appends its own message after this one and also returns a
						// negative value.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount * -1);
					}
				}
			}
			return GXSoapError ;
		}

		public override  void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override  void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "CacheConnectionCli.WebService.Host";
			}
			oWriter.WriteStartElement(sName);
			// As in the parent, the 10-character "[*:nosend]" prefix suppresses the xmlns
			// attribute and is stripped. Called from the parent, the namespace arrives as either
			// "[*:nosend]jalnora.security" or plain "jalnora.security".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtCacheConnectionCli_WebService_Host_Name));
			// For any other namespace, each child element gets its own xmlns "jalnora.security"
			// right after it is written.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Port is written as a whole number, and readxml parses it back with "." as the
			// separator.
			oWriter.WriteElement("Port", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCacheConnectionCli_WebService_Host_Port), 5, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("BaseURL", StringUtil.RTrim( gxTv_SdtCacheConnectionCli_WebService_Host_Baseurl));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// readxml turns this text back into true only when it matches "true" or "1".
			oWriter.WriteElement("SecureProtocol", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheConnectionCli_WebService_Host_Secureprotocol)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		[XmlElement(ElementName="Name")]
		[SoapElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtCacheConnectionCli_WebService_Host_Name ; 
			}
			set { 
				gxTv_SdtCacheConnectionCli_WebService_Host_Name = value;
			}
		}

		[XmlElement(ElementName="Port")]
		[SoapElement(ElementName="Port")]
		public int gxTpr_Port
		{
			get { 
				return gxTv_SdtCacheConnectionCli_WebService_Host_Port ; 
			}
			set { 
				gxTv_SdtCacheConnectionCli_WebService_Host_Port = value;
			}
		}

		[XmlElement(ElementName="BaseURL")]
		[SoapElement(ElementName="BaseURL")]
		public string gxTpr_Baseurl
		{
			get { 
				return gxTv_SdtCacheConnectionCli_WebService_Host_Baseurl ; 
			}
			set { 
				gxTv_SdtCacheConnectionCli_WebService_Host_Baseurl = value;
			}
		}

		[XmlElement(ElementName="SecureProtocol")]
		[SoapElement(ElementName="SecureProtocol")]
		public bool gxTpr_Secureprotocol
		{
			get { 
				return gxTv_SdtCacheConnectionCli_WebService_Host_Secureprotocol ; 
			}
			set { 
				gxTv_SdtCacheConnectionCli_WebService_Host_Secureprotocol = value;
			}
		}

		/// <summary>
		/// The context constructor calls this. It leaves Port 0 and SecureProtocol false.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtCacheConnectionCli_WebService_Host_Name = "";
			gxTv_SdtCacheConnectionCli_WebService_Host_Baseurl = "";
			sTagName = "";
		}


		#region Declaration

		/// <summary>
		/// Scratch state for readxml, overwritten on each call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtCacheConnectionCli_WebService_Host_Port;
		protected string gxTv_SdtCacheConnectionCli_WebService_Host_Name;
		protected string gxTv_SdtCacheConnectionCli_WebService_Host_Baseurl;
		protected string sTagName;
		protected bool gxTv_SdtCacheConnectionCli_WebService_Host_Secureprotocol;


		#endregion
	}

	/// <summary>
	/// Exposes the wrapped host under data-contract names in a fixed order. The string getters
	/// right-trim their values.
	/// </summary>
	[DataContract(Name = @"CacheConnectionCli.WebService.Host", Namespace = "jalnora.security")]
	public class SdtCacheConnectionCli_WebService_Host_RESTInterface : GxGenericCollectionItem<SdtCacheConnectionCli_WebService_Host>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCacheConnectionCli_WebService_Host_RESTInterface() : base()
		{}

		public SdtCacheConnectionCli_WebService_Host_RESTInterface( SdtCacheConnectionCli_WebService_Host psdt ) : base(psdt)
		{}
		[DataMember(Name="Name", Order=0)] 
		public  string gxTpr_Name
		{
			 get { 
				return StringUtil.RTrim(sdt.gxTpr_Name) ; 
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		/// <summary>
		/// A null port on set is stored as 0, and the getter never returns null.
		/// </summary>
		[DataMember(Name="Port", Order=1)] 
		public Nullable<int> gxTpr_Port
		{
			 get { 
				return sdt.gxTpr_Port ; 
			}
			set { 
				sdt.gxTpr_Port = value.HasValue ? value.Value : 0;
			}
		}

		[DataMember(Name="BaseURL", Order=2)] 
		public  string gxTpr_Baseurl
		{
			 get { 
				return StringUtil.RTrim(sdt.gxTpr_Baseurl) ; 
			}
			set { 
				sdt.gxTpr_Baseurl = value;
			}
		}

		[DataMember(Name="SecureProtocol", Order=3)] 
		public  bool gxTpr_Secureprotocol
		{
			 get { 
				return sdt.gxTpr_Secureprotocol ; 
			}
			set { 
				sdt.gxTpr_Secureprotocol = value;
			}
		}

		public SdtCacheConnectionCli_WebService_Host sdt
		{
			get { 
				return (SdtCacheConnectionCli_WebService_Host)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Runs before members are deserialized, so the setters above have a host to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtCacheConnectionCli_WebService_Host() ;
			}
		}
	}
}
