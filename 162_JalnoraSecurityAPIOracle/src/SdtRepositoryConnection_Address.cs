/*
 * Holds one address row of a repository connection, keyed by RepConSrvCon, together with its
 * edit-state fields, and converts that row to and from XML and JSON. A second class exposes the
 * parent repository connection as a data contract for REST. XML can take two routes: ToXml and
 * FromXml use the framework XmlSerializer on the gxTpr_ properties, while readxml and writexml
 * walk elements by name through the GeneXus reader and writer. The setters for RepConSrvCon,
 * Initialized and RepConSrvCon_Z set Modified to 1, so any assignment through them changes
 * Modified as a side effect. The REST class passes each data member through to the wrapped
 * SdtRepositoryConnection, turning numbers and dates into strings and trimming trailing blanks.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="RepositoryConnection.Address")]
	[XmlType(TypeName="RepositoryConnection.Address" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtRepositoryConnection_Address : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// Sets only the three string fields; unlike the context overload it does not call
		/// initialize, so sTagName keeps its default.
		/// </summary>
		public SdtRepositoryConnection_Address( )
		{
			gxTv_SdtRepositoryConnection_Address_Repconsrvcon = "";
			gxTv_SdtRepositoryConnection_Address_Mode = "";
			gxTv_SdtRepositoryConnection_Address_Repconsrvcon_Z = "";
		}

		/// <summary>
		/// Keeps the context that readxml later uses for error messages, and records the assembly
		/// that called this constructor before initialize clears the string fields.
		/// </summary>
		public SdtRepositoryConnection_Address(IGxContext context)
		{
			this.context = context;		
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}
		/// <summary>
		/// The static mapper is created on first call, and no code in this class adds entries, so
		/// every lookup here returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if( mapper == null )
			{
			mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// RepConSrvCon is the primary key, and RepId plus RepConName form the foreign key to the
		/// parent connection; insert, update and delete are all allowed.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Address");
			metadata.Set("BT", "RepositoryConnAdd");
			metadata.Set("PK", "[ \"RepConSrvCon\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"RepConName\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
		{
			string sXml;
			XmlSerializer s;
			// Without state, the four bookkeeping properties Mode, Modified, Initialized and
			// RepConSrvCon_Z are marked XmlIgnore, so only RepConSrvCon is written.
			if ( ! includeState )
			{
				XmlAttributeOverrides xOver = new XmlAttributeOverrides();
				XmlAttributes xAtts = new XmlAttributes();
				xAtts.XmlIgnore = true;
				xOver.Add(this.GetType(), "gxTpr_Mode", xAtts);
				xOver.Add(this.GetType(), "gxTpr_Modified", xAtts);
				xOver.Add(this.GetType(), "gxTpr_Initialized", xAtts);
				xOver.Add(this.GetType(), "gxTpr_Repconsrvcon_Z", xAtts);
				s = new XmlSerializer(this.GetType(), xOver, new Type[]{}, null, sNameSpace);
			}
			else
			{
				s = new XmlSerializer(this.GetType(), sNameSpace);
			}
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			// With includeHeader false the XML declaration is left out.
			settings.OmitXmlDeclaration = ! includeHeader;
			System.Xml.XmlWriter xWriter = System.Xml.XmlWriter.Create(stream, settings);
			System.Xml.Serialization.XmlSerializerNamespaces xNs = new System.Xml.Serialization.XmlSerializerNamespaces();
			// Maps the empty prefix to sNameSpace, so elements are written in that default
			// namespace rather than under a generated prefix.
			xNs.Add(string.Empty, sNameSpace);
			s.Serialize(xWriter, this, xNs);
			// Rewinds the filled memory stream so the reader returns the whole document from its
			// start.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			sXml = sr.ReadToEnd();
			stream.Close();
			return sXml;
		}
		public override void FromXml( string s ,  string name )
		{
			// Blank or whitespace-only input leaves the object unchanged.
			if ( s.Trim().Length == 0 )
			{
				return ;
			}
			// Parses into a separate instance with the jalnora.security namespace, then copies the
			// values in through the property setters below.
			XmlSerializer s1 = new XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader reader = new System.IO.StringReader(s);
			SdtRepositoryConnection_Address deserialized ;
			deserialized = (SdtRepositoryConnection_Address)(s1.Deserialize(reader));
			reader.Close();
			// Order matters here: the Initialized and RepConSrvCon_Z setters run after Modified is
			// copied, and each sets Modified to 1, so after a successful load Modified is 1
			// whatever the XML held.
			this.gxTpr_Repconsrvcon = deserialized.gxTpr_Repconsrvcon;
			this.gxTpr_Mode = deserialized.gxTpr_Mode;
			this.gxTpr_Modified = deserialized.gxTpr_Modified;
			this.gxTpr_Initialized = deserialized.gxTpr_Initialized;
			this.gxTpr_Repconsrvcon_Z = deserialized.gxTpr_Repconsrvcon_Z;
		}

		/// <summary>
		/// Reads the element at the reader's current node; for a simple element it returns 1
		/// without reading children, otherwise it advances through the child elements.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
		{
			short result = 1;
			// Remembers the outer element name so the loop can recognise the node that closes it.
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				result = oReader.Read();
				nOutParmCount = 0;
				// Keeps going while the current node is not the outer tag, or is the outer tag
				// with NodeType 1, and only while the last read returned more than 0.
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && result > 0)) {
					readOk = 0;
					// The five checks are separate ifs, not else-ifs: after one match reads ahead,
					// the next element can match a later check in the same pass. For example,
					// RepConSrvCon followed by Mode are both consumed in one iteration, so
					// nOutParmCount counts passes, not elements.
					if (StringUtil.StrCmp2(oReader.LocalName, "RepConSrvCon")){
						gxTv_SdtRepositoryConnection_Address_Repconsrvcon = oReader.Value;
						if (result > 0){
							readOk = 1;
						}
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Mode")){
						gxTv_SdtRepositoryConnection_Address_Mode = oReader.Value;
						if (result > 0){
							readOk = 1;
						}
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Modified")){
						// The text is parsed as a number with '.' as the decimal separator and
						// cast to short; writing the field directly skips the setter, so readxml
						// does not itself flag Modified.
						gxTv_SdtRepositoryConnection_Address_Modified = (short)(NumberUtil.Val(oReader.Value, "."));
						if (result > 0){
							readOk = 1;
						}
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Initialized")){
						gxTv_SdtRepositoryConnection_Address_Initialized = (short)(NumberUtil.Val(oReader.Value, "."));
						if (result > 0){
							readOk = 1;
						}
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "RepConSrvCon_Z")){
						gxTv_SdtRepositoryConnection_Address_Repconsrvcon_Z = oReader.Value;
						if (result > 0){
							readOk = 1;
						}
						result = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// A pass that matched no known name appends the tag and the raw XML to
					// context.sSOAPErrMsg and makes result negative. For example, failing on the
					// third pass gives -3, which also ends the loop because it needs result > 0.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine() ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						result = (short)(nOutParmCount*-1);
					}
				}
			}
			return result ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
		{
			// The shorter overload always includes the state fields.
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
		{
			// A blank or all-space name falls back to RepositoryConnection.Address.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "RepositoryConnection.Address";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the ten-character marker [*:nosend] suppresses the
			// outer xmlns attribute, and the marker is cut off so that later comparisons see the
			// plain namespace. For example, "[*:nosend]jalnora.security" becomes
			// "jalnora.security".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("RepConSrvCon", StringUtil.RTrim( gxTv_SdtRepositoryConnection_Address_Repconsrvcon));
			// Whenever the caller's namespace is not jalnora.security, an xmlns attribute for
			// jalnora.security is written after each child element.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Without state only RepConSrvCon is written, which matches ToXml without state.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtRepositoryConnection_Address_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// Str formats to width 4 with no decimals, and Trim strips the padding, so 1
				// becomes "1".
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositoryConnection_Address_Modified), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositoryConnection_Address_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("RepConSrvCon_Z", StringUtil.RTrim( gxTv_SdtRepositoryConnection_Address_Repconsrvcon_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON( bool includeState )
		{
			// RepConSrvCon is added every time; Mode, Modified, Initialized and RepConSrvCon_Z are
			// added only when includeState is true.
			AddObjectProperty("RepConSrvCon", gxTv_SdtRepositoryConnection_Address_Repconsrvcon, false);

			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtRepositoryConnection_Address_Mode, false);

				AddObjectProperty("Modified", gxTv_SdtRepositoryConnection_Address_Modified, false);

				AddObjectProperty("Initialized", gxTv_SdtRepositoryConnection_Address_Initialized, false);

				AddObjectProperty("RepConSrvCon_Z", gxTv_SdtRepositoryConnection_Address_Repconsrvcon_Z, false);
			}
			return;
		}
		[SoapElement(ElementName="RepConSrvCon")]
		[XmlElement(ElementName="RepConSrvCon")]
		public string gxTpr_Repconsrvcon
		{
			get {
				return gxTv_SdtRepositoryConnection_Address_Repconsrvcon; 
			}
			set {
				// Any assignment of the key sets Modified to 1, even when the value is unchanged.
				gxTv_SdtRepositoryConnection_Address_Modified = 1;
				gxTv_SdtRepositoryConnection_Address_Repconsrvcon = value;
			}

		}


		[SoapElement(ElementName="Mode")]
		[XmlElement(ElementName="Mode")]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtRepositoryConnection_Address_Mode; 
			}
			set {
				// Unlike the key setter, assigning Mode leaves Modified as it was.
				gxTv_SdtRepositoryConnection_Address_Mode = value;
			}

		}

		public void gxTv_SdtRepositoryConnection_Address_Mode_SetNull()
		{
			// Resets to the empty string without touching Modified; the IsNull method below always
			// returns false, so an empty Mode is never reported as null.
			gxTv_SdtRepositoryConnection_Address_Mode = "";
			return  ;
		}

		public bool gxTv_SdtRepositoryConnection_Address_Mode_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Modified")]
		[XmlElement(ElementName="Modified")]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtRepositoryConnection_Address_Modified; 
			}
			set {
				// Assigns the flag directly, so callers can set it back to 0.
				gxTv_SdtRepositoryConnection_Address_Modified = value;
			}

		}

		public void gxTv_SdtRepositoryConnection_Address_Modified_SetNull()
		{
			// Like the other SetNull methods, this writes the field directly and skips any setter
			// side effect.
			gxTv_SdtRepositoryConnection_Address_Modified = 0;
			return  ;
		}

		public bool gxTv_SdtRepositoryConnection_Address_Modified_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Initialized")]
		[XmlElement(ElementName="Initialized")]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtRepositoryConnection_Address_Initialized; 
			}
			set {
				// Setting Initialized also sets Modified to 1.
				gxTv_SdtRepositoryConnection_Address_Modified = 1;
				gxTv_SdtRepositoryConnection_Address_Initialized = value;
			}

		}

		public void gxTv_SdtRepositoryConnection_Address_Initialized_SetNull()
		{
			gxTv_SdtRepositoryConnection_Address_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtRepositoryConnection_Address_Initialized_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="RepConSrvCon_Z")]
		[XmlElement(ElementName="RepConSrvCon_Z")]
		public string gxTpr_Repconsrvcon_Z
		{
			get {
				return gxTv_SdtRepositoryConnection_Address_Repconsrvcon_Z; 
			}
			set {
				// Setting it also sets Modified to 1; the value is written to XML and JSON only
				// when state is included.
				gxTv_SdtRepositoryConnection_Address_Modified = 1;
				gxTv_SdtRepositoryConnection_Address_Repconsrvcon_Z = value;
			}

		}

		public void gxTv_SdtRepositoryConnection_Address_Repconsrvcon_Z_SetNull()
		{
			gxTv_SdtRepositoryConnection_Address_Repconsrvcon_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepositoryConnection_Address_Repconsrvcon_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Called by the context constructor; it resets the three strings and the remembered tag
		/// name, while the short fields keep their current values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtRepositoryConnection_Address_Repconsrvcon = "";
			gxTv_SdtRepositoryConnection_Address_Mode = "";
			gxTv_SdtRepositoryConnection_Address_Repconsrvcon_Z = "";
			sTagName = "";
			return  ;
		}



		/// <summary>
		/// Shared by every instance of the class and created only in JsonMap.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Set to 1 by the key, Initialized and RepConSrvCon_Z setters; otherwise it holds whatever
		/// was assigned through gxTpr_Modified or read by readxml.
		/// </summary>
		private short gxTv_SdtRepositoryConnection_Address_Modified ;
		private short gxTv_SdtRepositoryConnection_Address_Initialized ;
		/// <summary>
		/// Scratch state for readxml: readOk is cleared on each pass, and nOutParmCount is reset
		/// before the child loop.
		/// </summary>
		private short readOk;
		private short nOutParmCount ;
		private string gxTv_SdtRepositoryConnection_Address_Repconsrvcon ;
		private string gxTv_SdtRepositoryConnection_Address_Mode ;
		private string gxTv_SdtRepositoryConnection_Address_Repconsrvcon_Z ;
		private string sTagName ;
		private System.Reflection.Assembly constructorCallingAssembly;
	}

	/// <summary>
	/// Each data member reads from and writes to the wrapped sdt, and Order fixes the member
	/// sequence in the contract.
	/// </summary>
	[DataContract(Name="RepositoryConnection", Namespace="jalnora.security")]
	public class SdtRepositoryConnection_RESTInterface : GxGenericCollectionItem<SdtRepositoryConnection>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRepositoryConnection_RESTInterface( ) : base()
		{	
		}

		public SdtRepositoryConnection_RESTInterface( SdtRepositoryConnection psdt ) : base(psdt)
		{	
		}
		[DataMember( Name="RepId", Order=0 )]
		[GxSeudo()]
		public  string gxTpr_Repid
		{
			get { 
				// Formats the id at width 9 with no decimals and drops the leading padding, so 42
				// becomes "42"; the setter parses with '.' as the separator and casts to int.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}
			set { 
				 sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name="RepGUID", Order=1 )]
		[GxSeudo()]
		public  String gxTpr_Repguid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Repguid);
			}
			set { 
				sdt.gxTpr_Repguid = (String)(value);
			}
		}

		[DataMember( Name="RepConName", Order=2 )]
		[GxSeudo()]
		public  String gxTpr_Repconname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Repconname);
			}
			set { 
				sdt.gxTpr_Repconname = (String)(value);
			}
		}

		[DataMember( Name="RepConUser", Order=3 )]
		[GxSeudo()]
		public  String gxTpr_Repconuser
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Repconuser);
			}
			set { 
				sdt.gxTpr_Repconuser = (String)(value);
			}
		}

		[DataMember( Name="RepConPwd", Order=4 )]
		[GxSeudo()]
		public  String gxTpr_Repconpwd
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Repconpwd);
			}
			set { 
				sdt.gxTpr_Repconpwd = (String)(value);
			}
		}

		[DataMember( Name="RepConLng", Order=5 )]
		[GxSeudo()]
		public  String gxTpr_Repconlng
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Repconlng);
			}
			set { 
				sdt.gxTpr_Repconlng = (String)(value);
			}
		}

		[DataMember( Name="RepConType", Order=6 )]
		[GxSeudo()]
		public  String gxTpr_Repcontype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Repcontype);
			}
			set { 
				sdt.gxTpr_Repcontype = (String)(value);
			}
		}

		[DataMember( Name="RepConKey", Order=7 )]
		[GxSeudo()]
		public  String gxTpr_Repconkey
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Repconkey);
			}
			set { 
				sdt.gxTpr_Repconkey = (String)(value);
			}
		}

		[DataMember( Name="RepConChaExpire", Order=8 )]
		[GxSeudo()]
		public  Nullable<int> gxTpr_Repconchaexpire
		{
			get { 
				return sdt.gxTpr_Repconchaexpire;
			}
			set { 
				 // A missing or null value from the request is stored as 0.
				 sdt.gxTpr_Repconchaexpire = (int)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember( Name="RepConSrvSpecify", Order=9 )]
		[GxSeudo()]
		public  bool gxTpr_Repconsrvspecify
		{
			get { 
				return sdt.gxTpr_Repconsrvspecify;
			}
			set { 
				sdt.gxTpr_Repconsrvspecify = value;
			}
		}

		[DataMember( Name="RepConChaSrv", Order=10 )]
		[GxSeudo()]
		public  String gxTpr_Repconchasrv
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Repconchasrv);
			}
			set { 
				sdt.gxTpr_Repconchasrv = (String)(value);
			}
		}

		[DataMember( Name="RepConChaDate", Order=11 )]
		[GxSeudo()]
		public  String gxTpr_Repconchadate
		{
			get { 
				// Dates travel as text: TToC2 formats them on the way out and CToT2 parses them on
				// the way in.
				return DateTimeUtil.TToC2( sdt.gxTpr_Repconchadate);
			}
			set { 
				sdt.gxTpr_Repconchadate = DateTimeUtil.CToT2(value);
			}
		}

		[DataMember( Name="RepConCha", Order=12 )]
		[GxSeudo()]
		public  String gxTpr_Repconcha
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Repconcha);
			}
			set { 
				sdt.gxTpr_Repconcha = (String)(value);
			}
		}

		[DataMember( Name="AddressList", Order=13 )]
		public  GxGenericCollection<SdtRepositoryConnection_Address_RESTInterface> gxTpr_Addresslist
		{
			get {
				// Each read wraps the sdt's address list in a new collection of Address REST
				// items; the setter loads the incoming items into the existing list.
				return new GxGenericCollection<SdtRepositoryConnection_Address_RESTInterface>(sdt.gxTpr_Addresslist);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Addresslist);
			}
		}

		[DataMember( Name="RepConCreDate", Order=14 )]
		[GxSeudo()]
		public  String gxTpr_Repconcredate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Repconcredate);
			}
			set { 
				sdt.gxTpr_Repconcredate = DateTimeUtil.CToT2(value);
			}
		}

		[DataMember( Name="RepConCreUser", Order=15 )]
		[GxSeudo()]
		public  String gxTpr_Repconcreuser
		{
			get { 
				// The creation and update users are returned untrimmed, unlike the other string
				// members.
				return sdt.gxTpr_Repconcreuser;
			}
			set { 
				sdt.gxTpr_Repconcreuser = (String)(value);
			}
		}

		[DataMember( Name="RepConUpdDate", Order=16 )]
		[GxSeudo()]
		public  String gxTpr_Repconupddate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Repconupddate);
			}
			set { 
				sdt.gxTpr_Repconupddate = DateTimeUtil.CToT2(value);
			}
		}

		[DataMember( Name="RepConUpdUser", Order=17 )]
		[GxSeudo()]
		public  String gxTpr_Repconupduser
		{
			get { 
				return sdt.gxTpr_Repconupduser;
			}
			set { 
				sdt.gxTpr_Repconupduser = (String)(value);
			}
		}

		public SdtRepositoryConnection sdt
		{
			get { 
				return (SdtRepositoryConnection)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Data contract deserialization does not run constructors, so this creates an empty
			// sdt before members are assigned; without it, the member setters would dereference
			// null.
			if ( sdt == null )
			{
				sdt = new SdtRepositoryConnection() ;
			}
		}

		[DataMember( Name="gx_md5_hash", Order=40 )]
		public string Hash
		{
			get { 
				// Computed once by getHash on first read when none was set, then cached; a value
				// supplied through the setter is kept instead.
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					md5Hash = (string)(getHash());
				}
				return md5Hash ;
			}

			set { 
				md5Hash = value;
			}
		
		}

		private string md5Hash ;
	}
}
