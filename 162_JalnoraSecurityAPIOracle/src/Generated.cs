/*
 * Defines the reply and the request types of a login web service exchange: the reply carries
 * version, status, message, a nested user and application data, and the request carries a login, a
 * password and a list of custom parameter objects. Each type can turn itself into text and back in
 * three ways: XmlSerializer for whole strings (ToXml and FromXml), the framework's streaming
 * reader and writer for SOAP-style element trees (readxml and writexml), and JSON properties
 * (ToJSON). A REST wrapper class next to each type exposes the same fields as data contract
 * members and reads and writes them through the wrapped instance. Nested objects and lists start
 * out null and are created lazily on first read, and their presence decides whether they appear in
 * XML and JSON output. readxml reports errors through the context, so it needs an instance built
 * with the context constructor.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;

namespace Jalnora.Security.API {
    /// <summary>
    /// Holds the reply of a login call. The XmlInclude lets XmlSerializer handle the nested user
    /// type when it builds a serializer for this class.
    /// </summary>
    [System.Serializable]
	[System.Xml.Serialization.XmlRoot(ElementName="GAMWS_v20LoginOutSDT")]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlType(TypeName="GAMWS_v20LoginOutSDT" , Namespace="GAM" )]
	[System.Xml.Serialization.XmlInclude(typeof(SdtGAMWS_v20LoginOutUserSDT))]
    public class SdtGAMWS_v20LoginOutSDT : GeneXus.Utils.GxUserType
    {
        /// <summary>
        /// Parameterless form used by XmlSerializer and the REST wrapper; it does not assign the
        /// context and leaves sTagName unset until readxml runs.
        /// </summary>
        public SdtGAMWS_v20LoginOutSDT( )
        {
            gxTv_SdtGAMWS_v20LoginOutSDT_Wsversion = "" ;
            gxTv_SdtGAMWS_v20LoginOutSDT_Wsmessage = "" ;
            gxTv_SdtGAMWS_v20LoginOutSDT_Applicationdata = "" ;
        }

        /// <summary>
        /// Stores the context that readxml uses for error text and hands to a lazily created user,
        /// then blanks the strings through initialize.
        /// </summary>
        public SdtGAMWS_v20LoginOutSDT(GeneXus.Application.IGxContext context)
        {
            this.context = context;    
            initialize();
        }

        #region Json
        /// <summary>
        /// Shared by every instance and never filled here, so JsonMap returns null for any name,
        /// since a missing Hashtable key yields null.
        /// </summary>
        private static System.Collections.Hashtable mapper;
        public override string JsonMap(string value)
        {
            if (mapper == null)
            {
                mapper = new System.Collections.Hashtable();
            }
            return (string)mapper[value];
        }
        #endregion

        #region ToXml
		/// <summary>
		/// Serialize SDT object to XML
		/// </summary>
		/// <returns>XML string</returns> 
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
        {
            string sXMLSerialized;
            // Serializes this object into an in-memory stream and reads it back as a string;
            // sNameSpace becomes the default namespace, and mapping the empty prefix to it keeps
            // element names unprefixed.
            System.Xml.Serialization.XmlSerializer serializerXml = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            System.IO.MemoryStream w = stream;
            System.Xml.XmlWriter xmlw; 
            System.Xml.Serialization.XmlSerializerNamespaces ns;
            System.IO.StreamReader sreader;
            System.Xml.XmlWriterSettings ws = new System.Xml.XmlWriterSettings();

            // When includeHeader is false, the XML declaration is left out of the output.
            ws.OmitXmlDeclaration = !includeHeader;
            xmlw = System.Xml.XmlWriter.Create(w,ws);
            ns = new System.Xml.Serialization.XmlSerializerNamespaces();
            ns.Add(String.Empty, sNameSpace);
            serializerXml.Serialize(xmlw, this, ns);

            // The stream is rewound so the reader starts at the first written byte and not at the
            // end.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            sreader = new System.IO.StreamReader(stream);
            sXMLSerialized = sreader.ReadToEnd();
            stream.Close();
            return sXMLSerialized;
        }

		#endregion

        #region FromXml
		/// <summary>
		/// Read object properties from XML format
		/// </summary>
		/// <param name="s">XML string</param>
		public override void FromXml(string s, string name)
        {
			// Input that is empty or only whitespace leaves every field unchanged.
			if (s.Trim().Length==0) return;
            SdtGAMWS_v20LoginOutSDT p;
			// Parses into a separate instance with default namespace GAM and copies the values
			// onto this one, so existing references to this object keep seeing the new data.
			System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GAM");
			System.IO.StringReader reader;

			reader = new System.IO.StringReader( s ) ;
			p = (SdtGAMWS_v20LoginOutSDT)( x.Deserialize( reader ));
			reader.Close();
			SdtGAMWS_v20LoginOutSDT op = this;
			op.gxTpr_Wsversion = p.gxTpr_Wsversion;
				op.gxTpr_Wsstatus = p.gxTpr_Wsstatus;
				op.gxTpr_Wsmessage = p.gxTpr_Wsmessage;
				// Reading p.gxTpr_User creates an empty user on p when the XML had none, so after
				// this call User is never null.
				op.gxTpr_User = p.gxTpr_User;
				op.gxTpr_Applicationdata = p.gxTpr_Applicationdata;
        }

		/// <summary>
		/// Serialize obj from GXXMLReader tag data
		/// </summary>
		/// <param name="oReader">the instance of GXXMLReader</param>
		/// <param name="sName">Name of XML element, Type string</param>
		/// <returns>1 - success, negative values means some error.</returns>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			// Starts as success; the value returned is 1, the result of the last Read, or a
			// negative error count.
			short GXSoapError = 1;
			// Remembers the opening element name so the loop can stop at its matching end tag.
			sTagName = oReader.Name ;
			// An element the reader reports as simple has no children to read, so 1 is returned at
			// once.
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Keeps going until the reader is back at a node named like the opening tag whose
				// node type is not 1, or until a read result drops to zero or below.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// Reset on each pass; every matching branch sets it, and a pass in which no
					// child name matched is treated as an error.
					readOk = 0;
					// The checks are separate ifs in field order, so a single pass can consume
					// several children that arrive in that order; nOutParmCount then counts
					// passes, not children.
					if ( StringUtil.StrCmp2(oReader.LocalName, "WSVersion") )
					{
						gxTv_SdtGAMWS_v20LoginOutSDT_Wsversion = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WSStatus") )
					{
						// Parsed with "." as the decimal separator and cast to int, so any
						// fractional part is dropped.
						gxTv_SdtGAMWS_v20LoginOutSDT_Wsstatus = (int)(NumberUtil.Val(oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WSMessage") )
					{
						gxTv_SdtGAMWS_v20LoginOutSDT_Wsmessage = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "User") )
					{
						// The nested user is created on demand with this object's context before
						// it reads its own element.
						if ( gxTv_SdtGAMWS_v20LoginOutSDT_User == null )
						{
							gxTv_SdtGAMWS_v20LoginOutSDT_User = new SdtGAMWS_v20LoginOutUserSDT(context);
						}
						// Delegates only when the element has content or attributes; an empty
						// simple User element leaves the new object at its defaults.
						if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
						{
							// The user's result replaces GXSoapError, so a failure inside the
							// nested read also ends this loop.
							GXSoapError = gxTv_SdtGAMWS_v20LoginOutSDT_User.readxml(oReader, "User");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ApplicationData") )
					{
						gxTv_SdtGAMWS_v20LoginOutSDT_Applicationdata = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Worked case: if the third pass meets an unknown child name, nOutParmCount is
					// 3, the raw XML is appended to the context's error message and -3 is
					// returned, which ends the loop.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount * -1);
					}
				}
			}
			return GXSoapError ;
		}

		#endregion

		#region ToXml

		/// <summary>
		/// Write SDT object to XML Writer
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			// Writes with the state flag set to true.
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Write SDT object to XML Writer
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank name or namespace falls back to this type's own element name and GAM.
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
				sName = "GAMWS_v20LoginOutSDT";
			if (string.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
				sNameSpace = "GAM";
			oWriter.WriteStartElement(sName) ;
			// A namespace starting with the 10-character "[*:nosend]" marker suppresses the xmlns
			// attribute on the start element and is stripped, so "[*:nosend]GAM" becomes "GAM" for
			// the checks below.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
				oWriter.WriteAttribute("xmlns", sNameSpace);
			else
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));
			oWriter.WriteElement("WSVersion", StringUtil.RTrim( gxTv_SdtGAMWS_v20LoginOutSDT_Wsversion));
			// When the effective namespace is not GAM, an xmlns attribute of GAM is written after
			// each child element.
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
				oWriter.WriteAttribute("xmlns", "GAM");
			// Status is formatted to width 5 with no decimals and then trimmed, so 42 is written
			// as "42".
			oWriter.WriteElement("WSStatus", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGAMWS_v20LoginOutSDT_Wsstatus), 5, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
				oWriter.WriteAttribute("xmlns", "GAM");
			oWriter.WriteElement("WSMessage", StringUtil.RTrim( gxTv_SdtGAMWS_v20LoginOutSDT_Wsmessage));
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
				oWriter.WriteAttribute("xmlns", "GAM");
			// A null user writes no User element at all.
			if (  gxTv_SdtGAMWS_v20LoginOutSDT_User != null )
			{
				string sNameSpaceParm;
				// Inside a GAM parent the marker tells the user not to repeat the namespace
				// declaration; otherwise the user declares GAM itself.
				if (StringUtil.StrCmp(sNameSpace, "GAM") == 0) {
					 sNameSpaceParm = "[*:nosend]GAM";
				}
				else {
					 sNameSpaceParm = "GAM";
				}
				gxTv_SdtGAMWS_v20LoginOutSDT_User.writexml(oWriter, "User", sNameSpaceParm);
			}
			oWriter.WriteElement("ApplicationData", StringUtil.RTrim( gxTv_SdtGAMWS_v20LoginOutSDT_Applicationdata));
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
				oWriter.WriteAttribute("xmlns", "GAM");
			oWriter.WriteEndElement();
		}


		public override void ToJSON()
		{
			// Builds the JSON with the state flag set to true.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Adds each value under its XML element name; a null user is left out, but merely
			// reading gxTpr_User beforehand creates one and makes it appear.
			AddObjectProperty("WSVersion", gxTv_SdtGAMWS_v20LoginOutSDT_Wsversion, false);
			AddObjectProperty("WSStatus", gxTv_SdtGAMWS_v20LoginOutSDT_Wsstatus, false);
			AddObjectProperty("WSMessage", gxTv_SdtGAMWS_v20LoginOutSDT_Wsmessage, false);
			if (gxTv_SdtGAMWS_v20LoginOutSDT_User != null)
			{
				AddObjectProperty("User", gxTv_SdtGAMWS_v20LoginOutSDT_User, false);
			}
			AddObjectProperty("ApplicationData", gxTv_SdtGAMWS_v20LoginOutSDT_Applicationdata, false);
		}
		#endregion

		#region Properties

		[  System.Xml.Serialization.XmlElement(ElementName="WSVersion")]
		[System.Xml.Serialization.SoapElement(ElementName="WSVersion")]
		public   string gxTpr_Wsversion
		{
			get {
				return gxTv_SdtGAMWS_v20LoginOutSDT_Wsversion ;
			}
			set {

				gxTv_SdtGAMWS_v20LoginOutSDT_Wsversion = (string)(value);
			}
		}

		[  System.Xml.Serialization.XmlElement(ElementName="WSStatus")]
		[System.Xml.Serialization.SoapElement(ElementName="WSStatus")]
		public   int gxTpr_Wsstatus
		{
			get {
				return gxTv_SdtGAMWS_v20LoginOutSDT_Wsstatus ;
			}
			set {

				gxTv_SdtGAMWS_v20LoginOutSDT_Wsstatus = (int)(value);
			}
		}

		[  System.Xml.Serialization.XmlElement(ElementName="WSMessage")]
		[System.Xml.Serialization.SoapElement(ElementName="WSMessage")]
		public   string gxTpr_Wsmessage
		{
			get {
				return gxTv_SdtGAMWS_v20LoginOutSDT_Wsmessage ;
			}
			set {

				gxTv_SdtGAMWS_v20LoginOutSDT_Wsmessage = (string)(value);
			}
		}

		[  System.Xml.Serialization.XmlElement(ElementName="User")]
		[System.Xml.Serialization.SoapElement(ElementName="User")]
		public SdtGAMWS_v20LoginOutUserSDT gxTpr_User
		{
			// Lazily creates an empty user with this object's context, so reading the property is
			// enough to make User non-null and written by writexml and ToJSON.
			get {
				if ( gxTv_SdtGAMWS_v20LoginOutSDT_User == null )
				{
					gxTv_SdtGAMWS_v20LoginOutSDT_User = new SdtGAMWS_v20LoginOutUserSDT(context);
				}
				return gxTv_SdtGAMWS_v20LoginOutSDT_User ;
			}
			set {
				gxTv_SdtGAMWS_v20LoginOutSDT_User = value;
			}
		}

		/// <summary>
		/// Clearing the field, here or by assigning null, makes writexml and ToJSON omit User again
		/// after it was created by a read.
		/// </summary>
		public void gxTv_SdtGAMWS_v20LoginOutSDT_User_SetNull()
		{
			gxTv_SdtGAMWS_v20LoginOutSDT_User = null;
		}

		public bool gxTv_SdtGAMWS_v20LoginOutSDT_User_IsNull()
		{
			if (gxTv_SdtGAMWS_v20LoginOutSDT_User == null) {
				return true ;
			}
			return false ;
		}

		[  System.Xml.Serialization.XmlElement(ElementName="ApplicationData")]
		[System.Xml.Serialization.SoapElement(ElementName="ApplicationData")]
		public   string gxTpr_Applicationdata
		{
			get {
				return gxTv_SdtGAMWS_v20LoginOutSDT_Applicationdata ;
			}
			set {

				gxTv_SdtGAMWS_v20LoginOutSDT_Applicationdata = (string)(value);
			}
		}
		#endregion
		#region Initialization

        /// <summary>
        /// Resets the strings and sTagName; the status keeps its current value and User is not
        /// touched.
        /// </summary>
        public void initialize( )
        {
			gxTv_SdtGAMWS_v20LoginOutSDT_Wsversion = "";
			gxTv_SdtGAMWS_v20LoginOutSDT_Wsmessage = "";
			gxTv_SdtGAMWS_v20LoginOutSDT_Applicationdata = "";
			sTagName = "";
        }
        /// <summary>
        /// Working state of readxml kept in fields; a nested user reads with its own instance, so
        /// the two calls do not share these values.
        /// </summary>
        protected short readOk;
        protected short nOutParmCount;
        protected int gxTv_SdtGAMWS_v20LoginOutSDT_Wsstatus;
        protected string gxTv_SdtGAMWS_v20LoginOutSDT_Wsversion;
        protected string gxTv_SdtGAMWS_v20LoginOutSDT_Wsmessage;
        protected string sTagName;

        protected string gxTv_SdtGAMWS_v20LoginOutSDT_Applicationdata;
        /// <summary>
        /// Null until readxml, the property getter or an assignment sets it; null means no User
        /// element or JSON property is written.
        /// </summary>
        protected SdtGAMWS_v20LoginOutUserSDT gxTv_SdtGAMWS_v20LoginOutSDT_User = null;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Exposes the reply fields as data contract members in a fixed order, reading and writing
	/// through the wrapped instance held by the base class.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GAMWS_v20LoginOutSDT", Namespace="GAM")]
	public class SdtGAMWS_v20LoginOutSDT_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtGAMWS_v20LoginOutSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMWS_v20LoginOutSDT_RESTInterface() : base()
		{
		}

		public SdtGAMWS_v20LoginOutSDT_RESTInterface(SdtGAMWS_v20LoginOutSDT psdt) : base(psdt)
		{
		}
		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="WSVersion", Order=0)]
		public  string gxTpr_Wsversion
		{
			get { 
				// The getter right-trims trailing spaces on the way out, while the setter stores
				// the value as given.
				return StringUtil.RTrim( sdt.gxTpr_Wsversion); 
			}
			set { 
				 sdt.gxTpr_Wsversion = value;
			}
		}

		/// <summary>
		/// Nullable on the wire; on the setter, a null status is stored as 0.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="WSStatus", Order=1)]
		public Nullable<int> gxTpr_Wsstatus
		{
			get {
				return sdt.gxTpr_Wsstatus; 
			}
			set {
				if (value.HasValue)
					sdt.gxTpr_Wsstatus = value.Value;
				else 
					sdt.gxTpr_Wsstatus = 0;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="WSMessage", Order=2)]
		public  string gxTpr_Wsmessage
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wsmessage); 
			}
			set { 
				 sdt.gxTpr_Wsmessage = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="User", Order=3)]
		public SdtGAMWS_v20LoginOutUserSDT_RESTInterface gxTpr_User
		{
			get { 
				// Returns a new wrapper on every read around the wrapped user, which is created if
				// it was null.
				return new SdtGAMWS_v20LoginOutUserSDT_RESTInterface(sdt.gxTpr_User); 
			}
			set { 
				 // Stores the wrapper's inner object, so the wrapper passed in and this reply
				 // share one user instance.
				 sdt.gxTpr_User = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="ApplicationData", Order=4)]
		public  string gxTpr_Applicationdata
		{
			get { 
				// Unlike the other strings here, application data is returned without trimming.
				return sdt.gxTpr_Applicationdata; 
			}
			set { 
				 sdt.gxTpr_Applicationdata = value;
			}
		}

		#endregion
		#region Rest Initialization
		public SdtGAMWS_v20LoginOutSDT sdt
		{
			get { 
				// Typed view of the base class's Sdt value.
				return (SdtGAMWS_v20LoginOutSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so this hook creates the wrapped
		/// object before any member setter dereferences sdt; that object is built without a
		/// context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMWS_v20LoginOutSDT() ;
			}
		}
		#endregion
	}
	#endregion
}
namespace Jalnora.Security.API {
    /// <summary>
    /// Holds the request of a login call; the XmlInclude lets XmlSerializer handle the custom
    /// parameter item type.
    /// </summary>
    [System.Serializable]
	[System.Xml.Serialization.XmlRoot(ElementName="GAMWS_v20LoginInSDT")]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlType(TypeName="GAMWS_v20LoginInSDT" , Namespace="GAM" )]
	[System.Xml.Serialization.XmlInclude(typeof(SdtGAMWS_v20LoginCusParSDT))]
    public class SdtGAMWS_v20LoginInSDT : GeneXus.Utils.GxUserType
    {
        /// <summary>
        /// Parameterless form used by XmlSerializer and the REST wrapper; it does not assign the
        /// context, which the lazily created collection and readxml errors use.
        /// </summary>
        public SdtGAMWS_v20LoginInSDT( )
        {
            gxTv_SdtGAMWS_v20LoginInSDT_Login = "" ;
            gxTv_SdtGAMWS_v20LoginInSDT_Password = "" ;
        }

        /// <summary>
        /// Stores the context for readxml and the lazily created parameter collection, then blanks
        /// the strings through initialize.
        /// </summary>
        public SdtGAMWS_v20LoginInSDT(GeneXus.Application.IGxContext context)
        {
            this.context = context;    
            initialize();
        }

        #region Json
        /// <summary>
        /// Shared by every instance and never filled here, so JsonMap returns null for any name.
        /// </summary>
        private static System.Collections.Hashtable mapper;
        public override string JsonMap(string value)
        {
            if (mapper == null)
            {
                mapper = new System.Collections.Hashtable();
            }
            return (string)mapper[value];
        }
        #endregion

        #region ToXml
		/// <summary>
		/// Serialize SDT object to XML
		/// </summary>
		/// <returns>XML string</returns> 
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
        {
            string sXMLSerialized;
            // Same in-memory XmlSerializer round trip as the reply type: sNameSpace is the default
            // namespace and includeHeader controls the XML declaration.
            System.Xml.Serialization.XmlSerializer serializerXml = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            System.IO.MemoryStream w = stream;
            System.Xml.XmlWriter xmlw; 
            System.Xml.Serialization.XmlSerializerNamespaces ns;
            System.IO.StreamReader sreader;
            System.Xml.XmlWriterSettings ws = new System.Xml.XmlWriterSettings();

            ws.OmitXmlDeclaration = !includeHeader;
            xmlw = System.Xml.XmlWriter.Create(w,ws);
            ns = new System.Xml.Serialization.XmlSerializerNamespaces();
            ns.Add(String.Empty, sNameSpace);
            serializerXml.Serialize(xmlw, this, ns);

            stream.Seek(0, System.IO.SeekOrigin.Begin);
            sreader = new System.IO.StreamReader(stream);
            sXMLSerialized = sreader.ReadToEnd();
            stream.Close();
            return sXMLSerialized;
        }

		#endregion

        #region FromXml
		/// <summary>
		/// Read object properties from XML format
		/// </summary>
		/// <param name="s">XML string</param>
		public override void FromXml(string s, string name)
        {
			// Input that is empty or only whitespace leaves every field unchanged.
			if (s.Trim().Length==0) return;
            SdtGAMWS_v20LoginInSDT p;
			// Parses into a separate instance with default namespace GAM and copies the values
			// onto this one.
			System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GAM");
			System.IO.StringReader reader;

			reader = new System.IO.StringReader( s ) ;
			p = (SdtGAMWS_v20LoginInSDT)( x.Deserialize( reader ));
			reader.Close();
			SdtGAMWS_v20LoginInSDT op = this;
			op.gxTpr_Login = p.gxTpr_Login;
				op.gxTpr_Password = p.gxTpr_Password;
				// Reading p.gxTpr_Customparameters creates an empty collection on p when none was
				// parsed, so this field is non-null afterwards.
				op.gxTpr_Customparameters = p.gxTpr_Customparameters;
        }

		/// <summary>
		/// Serialize obj from GXXMLReader tag data
		/// </summary>
		/// <param name="oReader">the instance of GXXMLReader</param>
		/// <param name="sName">Name of XML element, Type string</param>
		/// <returns>1 - success, negative values means some error.</returns>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			// Same loop and error rules as the reply type: returns 1, the result of the last Read,
			// or minus the pass count when a pass matched no child name.
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && GXSoapError > 0)
				{
					readOk = 0;
					if (StringUtil.StrCmp2(oReader.LocalName, "Login" ) )
					{
						gxTv_SdtGAMWS_v20LoginInSDT_Login = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Password" ) )
					{
						gxTv_SdtGAMWS_v20LoginInSDT_Password = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "CustomParameters" ) )
					{
						if ( gxTv_SdtGAMWS_v20LoginInSDT_Customparameters == null )
						{
							// The collection is given the item type names so it can build its
							// items; readxmlcollection reads them from children named Item.
							gxTv_SdtGAMWS_v20LoginInSDT_Customparameters = new GxObjectCollection(context, "GAMWS_v20LoginCusParSDT", "GAM", "SdtGAMWS_v20LoginCusParSDT", "Jalnora.Security.API.Oracle");
						}
						// Unlike User in the reply type, only IsSimple is checked, so an empty
						// element that carries attributes is not handed to the collection.
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtGAMWS_v20LoginInSDT_Customparameters.readxmlcollection(oReader, "CustomParameters", "Item");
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
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount * -1);
					}
				}
			}
			return GXSoapError ;
		}

		#endregion

		#region ToXml

		/// <summary>
		/// Write SDT object to XML Writer
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Write SDT object to XML Writer
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank name or namespace falls back to this type's own element name and GAM.
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
				sName = "GAMWS_v20LoginInSDT";
			if (string.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
				sNameSpace = "GAM";
			oWriter.WriteStartElement(sName) ;
			// The "[*:nosend]" marker suppresses the xmlns attribute here and is stripped before
			// the GAM comparisons below.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
				oWriter.WriteAttribute("xmlns", sNameSpace);
			else
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));
			oWriter.WriteElement("Login", StringUtil.RTrim( gxTv_SdtGAMWS_v20LoginInSDT_Login));
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
				oWriter.WriteAttribute("xmlns", "GAM");
			oWriter.WriteElement("Password", StringUtil.RTrim( gxTv_SdtGAMWS_v20LoginInSDT_Password));
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
				oWriter.WriteAttribute("xmlns", "GAM");
			// A null list writes no CustomParameters element; each item is written as an Item
			// element with the namespace chosen below.
			if (  gxTv_SdtGAMWS_v20LoginInSDT_Customparameters != null )
			{
				string sNameSpaceParm;
				// Inside a GAM parent the marker keeps the list and its items from repeating the
				// namespace declaration.
				if (StringUtil.StrCmp(sNameSpace, "GAM") == 0) {
					 sNameSpaceParm = "[*:nosend]GAM";
				}
				else {
					 sNameSpaceParm = "GAM";
				}
				gxTv_SdtGAMWS_v20LoginInSDT_Customparameters.writexmlcollection(oWriter, "CustomParameters", sNameSpaceParm, "Item", sNameSpaceParm);
			}
			oWriter.WriteEndElement();
		}


		public override void ToJSON()
		{
			// Builds the JSON with the state flag set to true.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// The parameter list is added only when it exists; reading gxTpr_Customparameters
			// beforehand creates an empty one that then appears.
			AddObjectProperty("Login", gxTv_SdtGAMWS_v20LoginInSDT_Login, false);
			AddObjectProperty("Password", gxTv_SdtGAMWS_v20LoginInSDT_Password, false);
			if (gxTv_SdtGAMWS_v20LoginInSDT_Customparameters != null)
			{
				AddObjectProperty("CustomParameters", gxTv_SdtGAMWS_v20LoginInSDT_Customparameters, false);
			}
		}
		#endregion

		#region Properties

		[  System.Xml.Serialization.XmlElement(ElementName="Login")]
		[System.Xml.Serialization.SoapElement(ElementName="Login")]
		public   string gxTpr_Login
		{
			get {
				return gxTv_SdtGAMWS_v20LoginInSDT_Login ;
			}
			set {

				gxTv_SdtGAMWS_v20LoginInSDT_Login = (string)(value);
			}
		}

		[  System.Xml.Serialization.XmlElement(ElementName="Password")]
		[System.Xml.Serialization.SoapElement(ElementName="Password")]
		public   string gxTpr_Password
		{
			get {
				return gxTv_SdtGAMWS_v20LoginInSDT_Password ;
			}
			set {

				gxTv_SdtGAMWS_v20LoginInSDT_Password = (string)(value);
			}
		}

		/// <summary>
		/// Exposes the list to XmlSerializer as an array whose items are read from elements named
		/// either GAMWS_v20LoginCusParSDT or Item; an item of the base type is written as Item.
		/// </summary>
		[System.Xml.Serialization.SoapElement(ElementName="CustomParameters" )]
		[System.Xml.Serialization.XmlArray(ElementName="CustomParameters"  )]
		[System.Xml.Serialization.XmlArrayItemAttribute(Type= typeof( gxTv_SdtGAMWS_v20LoginInSDT_Customparameters_SdtGAMWS_v20LoginCusParSDT_80compatibility ), ElementName="GAMWS_v20LoginCusParSDT"  , Namespace="GAM" , IsNullable=false)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Type= typeof( SdtGAMWS_v20LoginCusParSDT ), ElementName="Item"  , Namespace="GAM" , IsNullable=false)]
		public GxObjectCollection gxTpr_Customparameters_GxObjectCollection
		{
			get {
				if ( gxTv_SdtGAMWS_v20LoginInSDT_Customparameters == null )
				{
					gxTv_SdtGAMWS_v20LoginInSDT_Customparameters = new GxObjectCollection(context, "GAMWS_v20LoginCusParSDT", "GAM", "SdtGAMWS_v20LoginCusParSDT", "Jalnora.Security.API.Oracle");
				}
				// The cast requires the stored collection to be a GxObjectCollection.
				return (GxObjectCollection)gxTv_SdtGAMWS_v20LoginInSDT_Customparameters ;
			}
			set {
				if ( gxTv_SdtGAMWS_v20LoginInSDT_Customparameters == null )
				{
					gxTv_SdtGAMWS_v20LoginInSDT_Customparameters = new GxObjectCollection(context, "GAMWS_v20LoginCusParSDT", "GAM", "SdtGAMWS_v20LoginCusParSDT", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtGAMWS_v20LoginInSDT_Customparameters = value;
			}
		}

		/// <summary>
		/// Hidden from XmlSerializer, which goes through the property above; the REST wrapper and
		/// FromXml use this one.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public GeneXus.Utils.IGxCollection gxTpr_Customparameters
		{
			get {
				if ( gxTv_SdtGAMWS_v20LoginInSDT_Customparameters == null )
				{
					gxTv_SdtGAMWS_v20LoginInSDT_Customparameters = new GxObjectCollection(context, "GAMWS_v20LoginCusParSDT", "GAM", "SdtGAMWS_v20LoginCusParSDT", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtGAMWS_v20LoginInSDT_Customparameters ;
			}
			set {
				gxTv_SdtGAMWS_v20LoginInSDT_Customparameters = value;
			}
		}

		/// <summary>
		/// Clearing the field makes writexml and ToJSON omit the parameter list until it is created
		/// again.
		/// </summary>
		public void gxTv_SdtGAMWS_v20LoginInSDT_Customparameters_SetNull()
		{
			gxTv_SdtGAMWS_v20LoginInSDT_Customparameters = null;
		}

		public bool gxTv_SdtGAMWS_v20LoginInSDT_Customparameters_IsNull()
		{
			if (gxTv_SdtGAMWS_v20LoginInSDT_Customparameters == null) {
				return true ;
			}
			return false ;
		}

		#endregion
		#region Initialization

        /// <summary>
        /// Resets the strings and sTagName; the parameter collection is not touched.
        /// </summary>
        public void initialize( )
        {
			gxTv_SdtGAMWS_v20LoginInSDT_Login = "";
			gxTv_SdtGAMWS_v20LoginInSDT_Password = "";
			sTagName = "";
        }
        #region 80 Compatibility
        /// <summary>
        /// Adds nothing to its base; the array item attribute above refers to it so XmlSerializer
        /// can map items to the second element name.
        /// </summary>
        public class gxTv_SdtGAMWS_v20LoginInSDT_Customparameters_SdtGAMWS_v20LoginCusParSDT_80compatibility : SdtGAMWS_v20LoginCusParSDT
        {
            public gxTv_SdtGAMWS_v20LoginInSDT_Customparameters_SdtGAMWS_v20LoginCusParSDT_80compatibility() : base()
            {
            }
        }

        #endregion
        /// <summary>
        /// Working state of readxml kept in fields.
        /// </summary>
        protected short readOk;
        protected short nOutParmCount;
        protected string gxTv_SdtGAMWS_v20LoginInSDT_Login;
        protected string gxTv_SdtGAMWS_v20LoginInSDT_Password;
        protected string sTagName;

        /// <summary>
        /// Null until readxml, a property getter or an assignment sets it; the attribute names the
        /// item type for the framework.
        /// </summary>
        [ObjectCollection(ItemType=typeof( SdtGAMWS_v20LoginCusParSDT ))]
		protected IGxCollection gxTv_SdtGAMWS_v20LoginInSDT_Customparameters = null;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Exposes the request fields as data contract members in a fixed order, reading and writing
	/// through the wrapped instance.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GAMWS_v20LoginInSDT", Namespace="GAM")]
	public class SdtGAMWS_v20LoginInSDT_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtGAMWS_v20LoginInSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMWS_v20LoginInSDT_RESTInterface() : base()
		{
		}

		public SdtGAMWS_v20LoginInSDT_RESTInterface(SdtGAMWS_v20LoginInSDT psdt) : base(psdt)
		{
		}
		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="Login", Order=0)]
		public  string gxTpr_Login
		{
			get { 
				// The getter right-trims trailing spaces; the setter stores the value as given.
				return StringUtil.RTrim( sdt.gxTpr_Login); 
			}
			set { 
				 sdt.gxTpr_Login = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Password", Order=1)]
		public  string gxTpr_Password
		{
			get { 
				// The getter right-trims trailing spaces; the setter stores the value as given.
				return StringUtil.RTrim( sdt.gxTpr_Password); 
			}
			set { 
				 sdt.gxTpr_Password = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="CustomParameters", Order=2)]
		public GxGenericCollection<Jalnora.Security.API.SdtGAMWS_v20LoginCusParSDT_RESTInterface> gxTpr_Customparameters
		{
			get {
				// Returns a new generic view on every read over the wrapped collection, which is
				// created if it was null.
				return new GxGenericCollection<Jalnora.Security.API.SdtGAMWS_v20LoginCusParSDT_RESTInterface>(sdt.gxTpr_Customparameters); 
			}
			set { 
				// Loads the incoming items into the wrapped collection instead of replacing the
				// collection reference.
				value.LoadCollection(sdt.gxTpr_Customparameters);
			}
		}

		#endregion
		#region Rest Initialization
		public SdtGAMWS_v20LoginInSDT sdt
		{
			get { 
				// Typed view of the base class's Sdt value.
				return (SdtGAMWS_v20LoginInSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so this hook creates the wrapped
		/// object before member setters use sdt; that object has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMWS_v20LoginInSDT() ;
			}
		}
		#endregion
	}
	#endregion
}
