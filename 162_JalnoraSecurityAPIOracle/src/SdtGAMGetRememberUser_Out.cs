/*
 * Holds the outputs of a remember-user lookup: a user GUID, a name, an authentication type name,
 * an application id, shared data, a remember type and an isOK flag. It converts them to and from
 * XML, SOAP-style XML and JSON. ToXml and FromXml rely on XmlSerializer and the XmlElement
 * attributes on the gxTpr_ properties. readxml and writexml walk the elements by hand through the
 * GeneXus reader and writer, and ToJSON passes each field to AddObjectProperty. A second class
 * wraps an instance as a DataContract REST body, with numbers exposed as strings and some strings
 * right-trimmed.
 */
using GeneXus.Application;
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using System.Xml;
using System.ServiceModel;
using GeneXus.XML;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="GAMGetRememberUser_Out")]
	[XmlType(TypeName="GAMGetRememberUser_Out" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGAMGetRememberUser_Out : GxUserType
	{
		/// <summary>
		/// Backing fields for the seven gxTpr_ properties. Both constructors start the strings
		/// empty, while the numbers stay at zero and the flag stays false.
		/// </summary>
		protected short gxTv_SdtGAMGetRememberUser_Out_Rememberusertype;
		/// <summary>
		/// readOk, nOutParmCount and sTagName are scratch state for readxml. They hold whether the
		/// current pass matched a known element, how many passes have run, and the enclosing tag
		/// whose end tag stops the loop.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected long gxTv_SdtGAMGetRememberUser_Out_Applicationid;
		protected string gxTv_SdtGAMGetRememberUser_Out_Userguid;
		protected string gxTv_SdtGAMGetRememberUser_Out_Userauthtypename;
		protected string sTagName;
		protected bool gxTv_SdtGAMGetRememberUser_Out_Isok;
		protected string gxTv_SdtGAMGetRememberUser_Out_Shareddata;
		protected string gxTv_SdtGAMGetRememberUser_Out_Username;
		/// <summary>
		/// Initializes a new instance of the <see cref="SdtGAMGetRememberUser_Out"/> class.
		/// </summary>
		public SdtGAMGetRememberUser_Out( )
		{
			gxTv_SdtGAMGetRememberUser_Out_Userguid = "";
			gxTv_SdtGAMGetRememberUser_Out_Username = "";
			gxTv_SdtGAMGetRememberUser_Out_Userauthtypename = "";
			gxTv_SdtGAMGetRememberUser_Out_Shareddata = "";
		}

		/// <summary>
		/// Stores the context that readxml appends error text to, then clears the strings through
		/// initialize. The parameterless constructor does not assign context.
		/// </summary>
		public SdtGAMGetRememberUser_Out(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Static and created empty on first use. This class adds no entries, so JsonMap returns
		/// null for every name.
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

		/// <summary>
		/// Serializes through XmlSerializer into a memory stream and reads it back as a string.
		/// sNameSpace serves as both the default namespace and the empty-prefix mapping.
		/// includeHeader only decides whether the XML declaration is written.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace )
		{
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings() { OmitXmlDeclaration = !includeHeader });
			System.Xml.Serialization.XmlSerializerNamespaces space = new System.Xml.Serialization.XmlSerializerNamespaces();
			space.Add(string.Empty, sNameSpace);
			ser.Serialize(writer, this, space);
			// Rewinds first, because serializing leaves the position at the end and ReadToEnd
			// would then return nothing.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			string xmlstr = sr.ReadToEnd();
			stream.Close();
			return xmlstr;
		}


		/// <summary>
		/// Blank or whitespace-only input leaves the object unchanged. Otherwise the text is
		/// deserialized into a separate instance with DTDs prohibited and no resolver, and its
		/// seven properties are copied onto this object, so existing references see the new values.
		/// The namespace is fixed to jalnora.security.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
			{
				return;
			}
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader st = new System.IO.StringReader(s );
			XmlReader xmlReader = XmlReader.Create(st, new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
			SdtGAMGetRememberUser_Out obj= (SdtGAMGetRememberUser_Out)ser.Deserialize(xmlReader);
			xmlReader.Close();
			st.Close();
			SdtGAMGetRememberUser_Out sdt = this;
			sdt.gxTpr_Userguid = obj.gxTpr_Userguid;
			sdt.gxTpr_Username = obj.gxTpr_Username;
			sdt.gxTpr_Userauthtypename = obj.gxTpr_Userauthtypename;
			sdt.gxTpr_Applicationid = obj.gxTpr_Applicationid;
			sdt.gxTpr_Shareddata = obj.gxTpr_Shareddata;
			sdt.gxTpr_Rememberusertype = obj.gxTpr_Rememberusertype;
			sdt.gxTpr_Isok = obj.gxTpr_Isok;
			return;
		}

		/// <summary>
		/// Reads the children of the element the reader sits on and returns a status. The status
		/// stays positive while reads succeed, takes the reader's non-positive code when a read
		/// fails, and becomes minus the pass count when a pass matches no known element. For
		/// example, an unknown element met in the first pass returns -1 after its raw XML is
		/// appended to context.sSOAPErrMsg.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader, string sName)
		{
			// Starts at 1, so an empty element (IsSimple nonzero) reports success without reading
			// anything.
			short                   G238nSOAPErrCode = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				G238nSOAPErrCode = oReader.Read();
				nOutParmCount = 0;
				// Continues until the end tag of the starting element, meaning the same name and a
				// node type other than 1 (element start). It also stops as soon as a status of
				// zero or less appears.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( G238nSOAPErrCode > 0 ) )
				{
					// The checks below are independent ifs in the same order writexml emits. One
					// pass can therefore consume several consecutive elements when they arrive in
					// that order, and readOk records whether any of them matched.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserGUID") )
					{
						// Each branch takes the value before Read advances to the next node, and
						// updates readOk only if the previous read succeeded.
						gxTv_SdtGAMGetRememberUser_Out_Userguid = oReader.Value;
						if ( G238nSOAPErrCode > 0 )
						{
							readOk = 1;
						}
						G238nSOAPErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserName") )
					{
						gxTv_SdtGAMGetRememberUser_Out_Username = oReader.Value;
						if ( G238nSOAPErrCode > 0 )
						{
							readOk = 1;
						}
						G238nSOAPErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserAuthTypeName") )
					{
						gxTv_SdtGAMGetRememberUser_Out_Userauthtypename = oReader.Value;
						if ( G238nSOAPErrCode > 0 )
						{
							readOk = 1;
						}
						G238nSOAPErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ApplicationId") )
					{
						// Numeric text is parsed by NumberUtil.Val with a dot as the decimal
						// separator. The cast drops any fraction.
						gxTv_SdtGAMGetRememberUser_Out_Applicationid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( G238nSOAPErrCode > 0 )
						{
							readOk = 1;
						}
						G238nSOAPErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "SharedData") )
					{
						gxTv_SdtGAMGetRememberUser_Out_Shareddata = oReader.Value;
						if ( G238nSOAPErrCode > 0 )
						{
							readOk = 1;
						}
						G238nSOAPErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "RememberUserType") )
					{
						gxTv_SdtGAMGetRememberUser_Out_Rememberusertype = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( G238nSOAPErrCode > 0 )
						{
							readOk = 1;
						}
						G238nSOAPErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "isOK") )
					{
						SdtGAMGetRememberUser_Out sdt = this;
						// Only a value equal to true or 1 sets the flag. Any other text, including
						// empty, clears it.
						sdt.gxTv_SdtGAMGetRememberUser_Out_Isok = System.Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
						if ( G238nSOAPErrCode > 0 )
						{
							readOk = 1;
						}
						G238nSOAPErrCode = oReader.Read();
					}
					// Counts passes, not elements, so the negative status below identifies the
					// failing pass.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+ StringUtil.NewLine() ;
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML() ;
						// A negative status ends the loop at the next condition check and becomes
						// the return value.
						G238nSOAPErrCode = (short)(nOutParmCount*-1);
					}
				}
			}
			return G238nSOAPErrCode ;
		}

		/// <summary>
		/// Delegates with sIncludeState set to true.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter,
										string sName ,
										string sNameSpace
										)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes the element with its children in a fixed order matching readxml's checks. A blank
		/// name falls back to GAMGetRememberUser_Out and a blank namespace to jalnora.security. A
		/// namespace starting with the 10-character [*:nosend] marker gets no xmlns on the outer
		/// element.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
									string sName,
									string sNameSpace,
									bool sIncludeState)
		{

			if ( ((string.IsNullOrEmpty(StringUtil.RTrim( sName))) ) )
			{
				sName = "GAMGetRememberUser_Out";
			}
			if ( ((string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) ) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// Keeps everything after the marker, so [*:nosend]urn:x becomes urn:x. That
				// stripped value then drives the child xmlns checks.
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Strings are right-trimmed on output, so trailing spaces are lost in a
			// writexml/readxml round trip.
			oWriter.WriteElement("UserGUID", StringUtil.RTrim( gxTv_SdtGAMGetRememberUser_Out_Userguid));
			// Children carry an explicit xmlns only when the effective namespace is not
			// "jalnora.security". For example, "[*:nosend]jalnora.security" results in no xmlns
			// attribute anywhere.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserName", StringUtil.RTrim( gxTv_SdtGAMGetRememberUser_Out_Username));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserAuthTypeName", StringUtil.RTrim( gxTv_SdtGAMGetRememberUser_Out_Userauthtypename));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Numbers go through Str with no decimals (width 12 here, 2 for RememberUserType) and
			// are then trimmed, so 42 is written as 42.
			oWriter.WriteElement("ApplicationId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGAMGetRememberUser_Out_Applicationid), 12, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("SharedData", StringUtil.RTrim( gxTv_SdtGAMGetRememberUser_Out_Shareddata));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RememberUserType", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGAMGetRememberUser_Out_Rememberusertype), 2, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// The flag is written through BoolToStr. readxml accepts only true or 1 when reading
			// it back.
			oWriter.WriteElement("isOK", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtGAMGetRememberUser_Out_Isok)));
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

		/// <summary>
		/// Adds the seven fields under the same names the XML uses, with raw values: no trimming or
		/// number formatting, unlike writexml.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("UserGUID", gxTv_SdtGAMGetRememberUser_Out_Userguid, false);

			AddObjectProperty("UserName", gxTv_SdtGAMGetRememberUser_Out_Username, false);

			AddObjectProperty("UserAuthTypeName", gxTv_SdtGAMGetRememberUser_Out_Userauthtypename, false);

			AddObjectProperty("ApplicationId", gxTv_SdtGAMGetRememberUser_Out_Applicationid, false);

			AddObjectProperty("SharedData", gxTv_SdtGAMGetRememberUser_Out_Shareddata, false);

			AddObjectProperty("RememberUserType", gxTv_SdtGAMGetRememberUser_Out_Rememberusertype, false);

			AddObjectProperty("isOK", gxTv_SdtGAMGetRememberUser_Out_Isok, false);
		}

		/// <summary>
		/// These XmlElement names drive ToXml and FromXml, while readxml and writexml hard-code the
		/// same names. Renaming one side without the other breaks round trips between the two
		/// paths.
		/// </summary>
		[XmlElement(ElementName="UserGUID")]
		[SoapElement(ElementName="UserGUID" )]
		public string gxTpr_Userguid
		{
			get {
				return gxTv_SdtGAMGetRememberUser_Out_Userguid ;
			}
			set {
				gxTv_SdtGAMGetRememberUser_Out_Userguid = value;
			}
		}

		[XmlElement(ElementName="UserName")]
		[SoapElement(ElementName="UserName" )]
		public string gxTpr_Username
		{
			get {
				return gxTv_SdtGAMGetRememberUser_Out_Username ;
			}
			set {
				gxTv_SdtGAMGetRememberUser_Out_Username = value;
			}
		}

		[XmlElement(ElementName="UserAuthTypeName")]
		[SoapElement(ElementName="UserAuthTypeName" )]
		public string gxTpr_Userauthtypename
		{
			get {
				return gxTv_SdtGAMGetRememberUser_Out_Userauthtypename ;
			}
			set {
				gxTv_SdtGAMGetRememberUser_Out_Userauthtypename = value;
			}
		}

		[XmlElement(ElementName="ApplicationId")]
		[SoapElement(ElementName="ApplicationId" )]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtGAMGetRememberUser_Out_Applicationid ;
			}
			set {
				gxTv_SdtGAMGetRememberUser_Out_Applicationid = value;
			}
		}

		[XmlElement(ElementName="SharedData")]
		[SoapElement(ElementName="SharedData" )]
		public string gxTpr_Shareddata
		{
			get {
				return gxTv_SdtGAMGetRememberUser_Out_Shareddata ;
			}
			set {
				gxTv_SdtGAMGetRememberUser_Out_Shareddata = value;
			}
		}

		[XmlElement(ElementName="RememberUserType")]
		[SoapElement(ElementName="RememberUserType" )]
		public short gxTpr_Rememberusertype
		{
			get {
				return gxTv_SdtGAMGetRememberUser_Out_Rememberusertype ;
			}
			set {
				gxTv_SdtGAMGetRememberUser_Out_Rememberusertype = value;
			}
		}

		[XmlElement(ElementName="isOK")]
		[SoapElement(ElementName="isOK" )]
		public bool gxTpr_Isok
		{
			get {
				return gxTv_SdtGAMGetRememberUser_Out_Isok ;
			}
			set {
				gxTv_SdtGAMGetRememberUser_Out_Isok = value;
			}
		}

		/// <summary>
		/// Clears the four strings and sTagName. The numbers and the flag keep their current
		/// values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGAMGetRememberUser_Out_Userguid = "";
			gxTv_SdtGAMGetRememberUser_Out_Username = "";
			gxTv_SdtGAMGetRememberUser_Out_Userauthtypename = "";
			gxTv_SdtGAMGetRememberUser_Out_Shareddata = "";
			sTagName = "";
			return  ;
		}


	}
	/// <summary>
	/// DataContract view over a wrapped SdtGAMGetRememberUser_Out. Every property reads and writes
	/// through sdt, so changes land in the wrapped instance, and the Order values follow the XML
	/// element order.
	/// </summary>
	[DataContract(Name="GAMGetRememberUser_Out", Namespace="jalnora.security")]
	public class SdtGAMGetRememberUser_Out_RESTInterface : GxGenericCollectionItem<SdtGAMGetRememberUser_Out>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMGetRememberUser_Out_RESTInterface() : base()
		{
		}

		public SdtGAMGetRememberUser_Out_RESTInterface(SdtGAMGetRememberUser_Out psdt) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="UserGUID", Order=0)]		
		public  string gxTpr_Userguid
		{
			get { 
					// UserGUID and UserAuthTypeName are right-trimmed on read, while UserName and
					// SharedData are returned as stored.
					return StringUtil.RTrim( sdt.gxTpr_Userguid);

				}
			set { 
					 sdt.gxTpr_Userguid = value;
			}
		}

		[DataMember(Name="UserName", Order=1)]		
		public  string gxTpr_Username
		{
			get { 
					return sdt.gxTpr_Username;

				}
			set { 
					 sdt.gxTpr_Username = value;
			}
		}

		[DataMember(Name="UserAuthTypeName", Order=2)]		
		public  string gxTpr_Userauthtypename
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Userauthtypename);

				}
			set { 
					 sdt.gxTpr_Userauthtypename = value;
			}
		}

		[DataMember(Name="ApplicationId", Order=3)]		
		public  string gxTpr_Applicationid
		{
			get { 
					// ApplicationId travels as a string: it is formatted to width 12 and
					// left-trimmed when read, and parsed back through NumberUtil.Val with any
					// fraction dropped when set.
					return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Applicationid), 12, 0));

				}
			set { 
					sdt.gxTpr_Applicationid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="SharedData", Order=4)]		
		public  string gxTpr_Shareddata
		{
			get { 
					return sdt.gxTpr_Shareddata;

				}
			set { 
					 sdt.gxTpr_Shareddata = value;
			}
		}

		[DataMember(Name="RememberUserType", Order=5)]		
		public Nullable<short> gxTpr_Rememberusertype
		{
			get { 
					return sdt.gxTpr_Rememberusertype;

				}
			set { 
					 // Nullable so a request body may send null, and GetValueOrDefault stores null
					 // as 0.
					 sdt.gxTpr_Rememberusertype = (short)value.GetValueOrDefault();
			}
		}

		[DataMember(Name="isOK", Order=6)]		
		public  bool gxTpr_Isok
		{
			get { 
					return sdt.gxTpr_Isok;

				}
			set { 
					 sdt.gxTpr_Isok = value;
			}
		}


		#endregion

		/// <summary>
		/// Casts the base class's Sdt to this type. All the REST properties depend on it.
		/// </summary>
		public SdtGAMGetRememberUser_Out sdt
		{
			get { 
				return (SdtGAMGetRememberUser_Out)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization runs no constructors, so this supplies a wrapped instance
		/// before any setter runs. Without it, the setters would find no instance to write to.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMGetRememberUser_Out() ;
			}
		}
	}
}
