/*
 * Holds a cache connection's platform name, timeout and optional nested host record, and converts
 * it to JSON, and to and from XmlSerializer XML and the GeneXus XML reader and writer. readxml
 * walks child elements until it returns to the closing tag it started on, and hands the Host
 * element to the host type's readxml. writexml works the same way in reverse, and uses a
 * "[*:nosend]" namespace prefix to tell the host type when it need not repeat the xmlns attribute.
 * The REST interface class wraps an instance for data-contract serialization. Host stays null
 * until it is assigned, read through its getter or created by readxml, and JSON and writexml leave
 * it out while it is null.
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
	[XmlRoot(ElementName = "CacheConnectionCli.WebService")]
	[XmlType(TypeName = "CacheConnectionCli.WebService", Namespace = "jalnora.security")]
	[XmlInclude(typeof(SdtCacheConnectionCli_WebService_Host))]
    [Serializable()]
    [XmlSerializerFormat]
	public class SdtCacheConnectionCli_WebService : GxUserType
    {
        /// <summary>
        /// XmlSerializer in FromXml and checkSdt use this constructor. It sets no context, so any
        /// Host later created through gxTpr_Host gets that unset context.
        /// </summary>
        public SdtCacheConnectionCli_WebService()
        {
			gxTv_SdtCacheConnectionCli_WebService_Platform = ""; 
		}

		public SdtCacheConnectionCli_WebService(IGxContext context)
        {
            this.context = context;
            initialize();
        }

        #region Json
        /// <summary>
        /// The map is static and shared by every instance. Nothing in this class adds entries, so
        /// JsonMap returns null for any name.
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
		/// includeState is ignored. Host is added only when it is non-null, so just reading
		/// gxTpr_Host beforehand makes an empty Host appear in the output.
		/// </summary>
		public override  void ToJSON(bool includeState)
		{
			AddObjectProperty("Platform", gxTv_SdtCacheConnectionCli_WebService_Platform, false) ; 
			AddObjectProperty("Timeout", gxTv_SdtCacheConnectionCli_WebService_Timeout, false) ; 
			if ( gxTv_SdtCacheConnectionCli_WebService_Host != null )
			{ 
				AddObjectProperty("Host", gxTv_SdtCacheConnectionCli_WebService_Host, false) ; 
			}
		}
		#endregion
 
		/// <summary>
		/// name and includeState are unused. sNameSpace becomes both the serializer's default
		/// namespace and the empty-prefix mapping, and the stream is rewound so the reader returns
		/// what the serializer wrote.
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
		/// Blank or whitespace-only input leaves the object unchanged. deserialized.gxTpr_Host goes
		/// through the lazy getter, so Host is never null afterwards, even when the XML had no Host
		/// element.
		/// </summary>
		public override  void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtCacheConnectionCli_WebService deserialized;
			System.Xml.Serialization.XmlSerializer ser ;
			System.IO.StringReader sr ;
			ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
			sr = new System.IO.StringReader(s);
			deserialized = ((SdtCacheConnectionCli_WebService)(ser.Deserialize(sr)));
			sr.Close();

			this.gxTpr_Platform = deserialized.gxTpr_Platform ; 
			this.gxTpr_Timeout = deserialized.gxTpr_Timeout ; 
			this.gxTpr_Host = deserialized.gxTpr_Host ; 
        }

		/// <summary>
		/// Returns a positive value on success. An empty element (IsSimple not 0) returns 1 without
		/// reading anything. The loop runs until the reader is back on a node named sTagName that
		/// is not of type 1, or until a Read fails. An unknown child appends to context.sSOAPErrMsg
		/// and sets the result to minus the number of loop passes so far, which ends the loop. For
		/// example, an unknown third child gives -3.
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
					// The three checks are not exclusive. After Platform is read the reader has
					// already advanced, so Timeout and then Host can be consumed in the same pass,
					// and readOk is 1 if any of them matched.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Platform") )
					{
						gxTv_SdtCacheConnectionCli_WebService_Platform = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Timeout") )
					{
						// The parsed number is cast to int, so any fractional part is dropped.
						gxTv_SdtCacheConnectionCli_WebService_Timeout = (int)(NumberUtil.Val( oReader.Value, ".")) ;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Host") )
					{
						if ( gxTv_SdtCacheConnectionCli_WebService_Host == null )
						{
							gxTv_SdtCacheConnectionCli_WebService_Host = new SdtCacheConnectionCli_WebService_Host(context);
						}
						// For an empty Host element with no attributes, the nested readxml is
						// skipped and Host keeps its default values.
						if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
						{
							GXSoapError = gxTv_SdtCacheConnectionCli_WebService_Host.readxml(oReader, "Host");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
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
		/// <summary>
		/// sIncludeState is unused. A namespace that starts with the 10-character marker
		/// "[*:nosend]" writes no xmlns attribute and is stripped, so "[*:nosend]jalnora.security"
		/// becomes "jalnora.security" for the checks below.
		/// </summary>
		public override  void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string tNS ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "CacheConnectionCli.WebService";
			}
			oWriter.WriteStartElement(sName);
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Platform", StringUtil.RTrim( gxTv_SdtCacheConnectionCli_WebService_Platform));
			// This adds xmlns to the element just written when the outer namespace differs, so
			// child elements keep the "jalnora.security" namespace.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Timeout", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCacheConnectionCli_WebService_Timeout), 5, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			if ( gxTv_SdtCacheConnectionCli_WebService_Host != null )
			{
				// If this element already carries "jalnora.security", Host receives the marker so
				// it does not declare the same namespace again. Otherwise Host declares the
				// namespace itself.
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
				{
					tNS = "[*:nosend]jalnora.security" ;
				}
				else
				{
					tNS = "jalnora.security";
				}
				gxTv_SdtCacheConnectionCli_WebService_Host.writexml(oWriter, "Host", tNS);
			}
			oWriter.WriteEndElement();
		}

		[XmlElement(ElementName="Platform")]
		[SoapElement(ElementName="Platform")]
		public string gxTpr_Platform
		{
			get { 
				return gxTv_SdtCacheConnectionCli_WebService_Platform ; 
			}
			set { 
				gxTv_SdtCacheConnectionCli_WebService_Platform = value;
			}
		}

		[XmlElement(ElementName="Timeout")]
		[SoapElement(ElementName="Timeout")]
		public int gxTpr_Timeout
		{
			get { 
				return gxTv_SdtCacheConnectionCli_WebService_Timeout ; 
			}
			set { 
				gxTv_SdtCacheConnectionCli_WebService_Timeout = value;
			}
		}

		[XmlElement(ElementName="Host")]
		[SoapElement(ElementName="Host")]
		public SdtCacheConnectionCli_WebService_Host gxTpr_Host
		{
			// Reading this property creates an empty Host when none exists. Use the _IsNull method
			// to test for Host without creating one.
			get { 
				if ( gxTv_SdtCacheConnectionCli_WebService_Host == null )
				{
					gxTv_SdtCacheConnectionCli_WebService_Host = new SdtCacheConnectionCli_WebService_Host(context);
				}
				return gxTv_SdtCacheConnectionCli_WebService_Host ; 
			}
			set { 
				gxTv_SdtCacheConnectionCli_WebService_Host = value;
			}
		}
		/// <summary>
		/// After this, ToJSON and writexml omit Host again.
		/// </summary>
		public void gxTv_SdtCacheConnectionCli_WebService_Host_SetNull()
		{
			gxTv_SdtCacheConnectionCli_WebService_Host = null;
		}

		public bool gxTv_SdtCacheConnectionCli_WebService_Host_IsNull()
		{
			if ( gxTv_SdtCacheConnectionCli_WebService_Host == null )
			{
				return true ;
			}
			return false ;
		}

		public void initialize()
		{
			gxTv_SdtCacheConnectionCli_WebService_Platform = "";
			sTagName = "";
		}


		#region Declaration
		/// <summary>
		/// readOk, nOutParmCount and sTagName are scratch state that every readxml call overwrites.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtCacheConnectionCli_WebService_Timeout;
		protected string gxTv_SdtCacheConnectionCli_WebService_Platform;
		protected string sTagName;
		protected SdtCacheConnectionCli_WebService_Host gxTv_SdtCacheConnectionCli_WebService_Host=null ;
		#endregion
	}

	[DataContract(Name = @"CacheConnectionCli.WebService", Namespace = "jalnora.security")]
	public class SdtCacheConnectionCli_WebService_RESTInterface : GxGenericCollectionItem<SdtCacheConnectionCli_WebService>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCacheConnectionCli_WebService_RESTInterface() : base()
		{}

		public SdtCacheConnectionCli_WebService_RESTInterface( SdtCacheConnectionCli_WebService psdt ) : base(psdt)
		{}
		[DataMember(Name="Platform", Order=0)] 
		public  string gxTpr_Platform
		{
			 get { 
				return StringUtil.RTrim(sdt.gxTpr_Platform) ; 
			}
			set { 
				sdt.gxTpr_Platform = value;
			}
		}

		[DataMember(Name="Timeout", Order=1)] 
		public Nullable<int> gxTpr_Timeout
		{
			 // The getter never returns null, and a null value on set is stored as 0.
			 get { 
				return sdt.gxTpr_Timeout ; 
			}
			set { 
				sdt.gxTpr_Timeout = value.HasValue ? value.Value : 0;
			}
		}

		[DataMember(Name="Host", Order=2)] 
		public  SdtCacheConnectionCli_WebService_Host_RESTInterface gxTpr_Host
		{
			 // Each get builds a new wrapper around sdt.gxTpr_Host, which creates an empty Host on
			 // the wrapped object if it had none.
			 get { 
				return new SdtCacheConnectionCli_WebService_Host_RESTInterface(sdt.gxTpr_Host) ; 
			}
			set { 
				sdt.gxTpr_Host = value.sdt;
			}
		}

		public SdtCacheConnectionCli_WebService sdt
		{
			get { 
				return (SdtCacheConnectionCli_WebService)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Runs before data members are set, so the property setters have an object to write into.
		/// The object is built by the parameterless constructor and so has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtCacheConnectionCli_WebService() ;
			}
		}
	}
}
