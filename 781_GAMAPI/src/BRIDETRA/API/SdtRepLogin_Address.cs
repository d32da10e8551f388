/*
 * Holds one address entry of a RepLogin record (the LogSrvCon string) with its transaction state
 * (Mode, Modified, Initialized and LogSrvCon_Z), and moves it between objects, XML and JSON.
 * SdtRepLogin_Address can serialize itself through the .NET XmlSerializer (ToXml/FromXml) or
 * through the framework's GXXMLReader and GXXMLWriter (readxml/writexml), and it builds JSON with
 * AddObjectProperty. The setters for LogSrvCon, Initialized and LogSrvCon_Z set Modified to 1. Two
 * REST wrapper classes expose a RepLogin and its Address as data contracts, and each of their data
 * properties reads or writes the object held in Sdt.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace BRIDETRA.API
{
	[XmlType(TypeName =  "RepLogin.Address" , Namespace = "BRIDETRA" )]
	[XmlSerializerFormat]
	[XmlRoot(ElementName="RepLogin.Address")]
	[Serializable]
	public class SdtRepLogin_Address : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// Builds a standalone instance. It creates its own GxContext and loads its data stores
		/// before looking up "Default". It then calls initialize once the context exists. Only this
		/// constructor sets dsDefault and the "Modern" theme.
		/// </summary>
		public SdtRepLogin_Address( )
		{
			context = new GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Reuses the caller's context, so it loads no data stores and sets no theme, and dsDefault
		/// stays null.
		/// </summary>
		public SdtRepLogin_Address(IGxContext context )
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}
		/// <summary>
		/// Returns the object as an XML string. When includeState is false, the four state
		/// properties get XmlIgnore overrides, so only LogSrvCon is written. The empty prefix maps
		/// the default namespace to sNameSpace, and includeHeader controls whether the XML
		/// declaration is emitted.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string s;
			XmlSerializer ser;
			if (!includeState) {
			/* Supress the State properties */
			XmlAttributeOverrides xOver = new XmlAttributeOverrides();
			XmlAttributes att = new XmlAttributes();
			att.XmlIgnore = true;
			// GetType returns the runtime type, so the overrides target the same type that the
			// serializer below is built for.
			xOver.Add(base.GetType(), "gxTpr_Mode", att);
			xOver.Add(base.GetType(), "gxTpr_Modified", att);
			xOver.Add(base.GetType(), "gxTpr_Initialized", att);
			xOver.Add(base.GetType(), "gxTpr_Logsrvcon_Z", att);
			ser = new XmlSerializer(base.GetType(), xOver, new Type[] {}, null, sNameSpace);
			} else {
			ser = new XmlSerializer(base.GetType(), sNameSpace);
			}

			MemoryStream stream = new MemoryStream();
			XmlWriter writer;
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			writer = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			s = sr.ReadToEnd();
			stream.Close();
			return s;
		}

		public override void FromXml( string s ,
								   string name )
		{
			// Input that is empty or only whitespace returns at once and leaves every field
			// unchanged.
			if (s.Trim().Length == 0)
				return ;
			SdtRepLogin_Address deserialized ;
			// FromXml always reads the BRIDETRA namespace, whatever namespace ToXml was given.
			XmlSerializer ser = new XmlSerializer(base.GetType(),"BRIDETRA");
			StringReader stringReader = new StringReader(s);
			deserialized = (SdtRepLogin_Address)ser.Deserialize(stringReader);
			stringReader.Close();
			// The values are copied through the property setters in this order. LogSrvCon sets
			// Modified to 1, but the next assignments overwrite Modified from the XML. Then the
			// Initialized and LogSrvCon_Z setters set it to 1 again, so Modified ends as 1
			// whatever the XML held.
			this.gxTpr_Logsrvcon = deserialized.gxTpr_Logsrvcon;
			this.gxTpr_Mode = deserialized.gxTpr_Mode;
			this.gxTpr_Modified = deserialized.gxTpr_Modified;
			this.gxTpr_Initialized = deserialized.gxTpr_Initialized;
			this.gxTpr_Logsrvcon_Z = deserialized.gxTpr_Logsrvcon_Z;
		}

		/// <summary>
		/// Reads child elements of the current element until the reader returns to the closing tag
		/// of the name saved in sTagName. If the reader reports the element as simple, it reads
		/// nothing and returns 1. Otherwise it returns the last Read result, or a negative count on
		/// failure.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,
								    string sName )
		{
			short isOK = 1; 
			sTagName = oReader.Name ;
			if ( oReader.IsSimple == 0  )
			{
				isOK = oReader.Read();
				nOutParmCount = 0 ;
				// The loop goes on while the current name differs from the starting tag or the
				// node type is 1, and stops once a Read returns 0 or less.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( isOK > 0 ) )
				{
					readOk = 0;
					// The recognised names are tested one after another in the same pass, so
					// consecutive known elements in that order can all be consumed in one
					// iteration. Each match stores the value and advances the reader.
					if ( StringUtil.StrCmp2( oReader.LocalName , "LogSrvCon" ) )
					{
						gxTv_SdtRepLogin_Address_Logsrvcon = oReader.Value;
						if ( isOK > 0 )
						{
							readOk = 1; 
						}
						isOK = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName , "Mode" ) )
					{
						gxTv_SdtRepLogin_Address_Mode = oReader.Value;
						if ( isOK > 0 )
						{
							readOk = 1; 
						}
						isOK = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName , "Modified" ) )
					{
						// The text is parsed with "." as the decimal separator and then cast to
						// short.
						gxTv_SdtRepLogin_Address_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( isOK > 0 )
						{
							readOk = 1; 
						}
						isOK = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName , "Initialized" ) )
					{
						gxTv_SdtRepLogin_Address_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( isOK > 0 )
						{
							readOk = 1; 
						}
						isOK = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName , "LogSrvCon_Z" ) )
					{
						gxTv_SdtRepLogin_Address_Logsrvcon_Z = oReader.Value;
						if ( isOK > 0 )
						{
							readOk = 1; 
						}
						isOK = oReader.Read();
					}
					// nOutParmCount counts loop iterations, not elements.
					nOutParmCount = (short)(nOutParmCount + 1);
					// If no known name matched in an iteration, a message is appended to
					// context.sSOAPErrMsg and isOK becomes minus the iteration count, which ends
					// the loop. For example, an unknown element met in the first iteration returns
					// -1.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
						isOK = (short)((nOutParmCount)*-1);
					}
				}
			}
			return isOK ;
		}

		/// <summary>
		/// Writes the state elements as well by default.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
									 string sName ,
									 string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter ,
									 string sName ,
									 string sNameSpace, bool sIncludeState)
		{
			// RTrim makes a name made only of spaces count as blank, so it falls back to
			// "RepLogin.Address". A blank namespace likewise falls back to "BRIDETRA".
			if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "")==0 )
			{
				sName = "RepLogin.Address";
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "")==0 )
			{
				sNameSpace = "BRIDETRA";
			}
			oWriter.WriteStartElement( sName );
			// A namespace beginning with the "[*:nosend]" marker suppresses the xmlns attribute;
			// the marker's ten characters are stripped, so "[*:nosend]BRIDETRA" becomes "BRIDETRA"
			// for the checks below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("LogSrvCon", StringUtil.RTrim( gxTv_SdtRepLogin_Address_Logsrvcon));
			// Each child gets its own xmlns attribute only when the parent namespace differs from
			// BRIDETRA, so child elements stay in BRIDETRA under any parent namespace.
			if ( StringUtil.StrCmp(sNameSpace, "BRIDETRA") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "BRIDETRA");
			}
			// The state elements are written in the same order readxml accepts them: Mode,
			// Modified, Initialized, LogSrvCon_Z.
			if ( sIncludeState )
			{
			oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtRepLogin_Address_Mode));
			if ( StringUtil.StrCmp(sNameSpace, "BRIDETRA") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "BRIDETRA");
			}
			// Str formats the short with width 4 and no decimals, and Trim removes the padding, so
			// 1 is written as "1".
			oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepLogin_Address_Modified), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "BRIDETRA") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "BRIDETRA");
			}
			oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepLogin_Address_Initialized), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "BRIDETRA") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "BRIDETRA");
			}
			oWriter.WriteElement("LogSrvCon_Z", StringUtil.RTrim( gxTv_SdtRepLogin_Address_Logsrvcon_Z));
			if ( StringUtil.StrCmp(sNameSpace, "BRIDETRA") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "BRIDETRA");
			}
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Includes the state properties by default.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// LogSrvCon is always added. The four state values follow only when includeState is
			// true, in the same order as writexml.
			AddObjectProperty("LogSrvCon", gxTv_SdtRepLogin_Address_Logsrvcon, false);
			if (includeState)
			{
			AddObjectProperty("Mode", gxTv_SdtRepLogin_Address_Mode, false);
			AddObjectProperty("Modified", gxTv_SdtRepLogin_Address_Modified, false);
			AddObjectProperty("Initialized", gxTv_SdtRepLogin_Address_Initialized, false);
			AddObjectProperty("LogSrvCon_Z", gxTv_SdtRepLogin_Address_Logsrvcon_Z, false);
			}
			return;
		}
		/// <summary>
		/// Assigning LogSrvCon also sets Modified to 1. The Mode and Modified setters do not touch
		/// Modified.
		/// </summary>
		[SoapElement(ElementName="LogSrvCon" )]
		[XmlElement(ElementName="LogSrvCon"   )]
		public string gxTpr_Logsrvcon
		{
			get {
				return gxTv_SdtRepLogin_Address_Logsrvcon; 
			}
			set {
				gxTv_SdtRepLogin_Address_Logsrvcon = value;
				gxTv_SdtRepLogin_Address_Modified = 1;
			}
		}

		[XmlElement(ElementName="Mode")]
		[SoapElement(ElementName="Mode" )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtRepLogin_Address_Mode; 
			}
			set {
				gxTv_SdtRepLogin_Address_Mode = value;
			}
		}
		/// <summary>
		/// SetNull stores the default value ("" or 0), and each IsNull method returns false, so
		/// null is represented only by these defaults.
		/// </summary>
		public void gxTv_SdtRepLogin_Address_Mode_SetNull()
		{
			gxTv_SdtRepLogin_Address_Mode = "";
			return  ;
		}
		public bool gxTv_SdtRepLogin_Address_Mode_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Modified" )]
		[XmlElement(ElementName="Modified"   )]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtRepLogin_Address_Modified; 
			}
			set {
				gxTv_SdtRepLogin_Address_Modified = value;
			}
		}
		public void gxTv_SdtRepLogin_Address_Modified_SetNull()
		{
			gxTv_SdtRepLogin_Address_Modified = 0;
			return  ;
		}
		public bool gxTv_SdtRepLogin_Address_Modified_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="Initialized")]
		[SoapElement(ElementName="Initialized" )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtRepLogin_Address_Initialized; 
			}
			// Changing Initialized counts as a modification, so Modified is set to 1.
			set {
				gxTv_SdtRepLogin_Address_Initialized = value;
				gxTv_SdtRepLogin_Address_Modified = 1;
			}
		}
		public void gxTv_SdtRepLogin_Address_Initialized_SetNull()
		{
			gxTv_SdtRepLogin_Address_Initialized = 0;
			return  ;
		}
		public bool gxTv_SdtRepLogin_Address_Initialized_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="LogSrvCon_Z"   )]
		[SoapElement(ElementName="LogSrvCon_Z" )]
		public string gxTpr_Logsrvcon_Z
		{
			get {
				return gxTv_SdtRepLogin_Address_Logsrvcon_Z; 
			}
			set {
				gxTv_SdtRepLogin_Address_Logsrvcon_Z = value;
				gxTv_SdtRepLogin_Address_Modified = 1;
			}
		}
		public void gxTv_SdtRepLogin_Address_Logsrvcon_Z_SetNull()
		{
			gxTv_SdtRepLogin_Address_Logsrvcon_Z = "";
			return  ;
		}
		public bool gxTv_SdtRepLogin_Address_Logsrvcon_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Both constructors call this once the context is set. The strings start empty, and the
		/// short fields keep the language default of 0.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtRepLogin_Address_Logsrvcon = "";
			gxTv_SdtRepLogin_Address_Mode = "";
			gxTv_SdtRepLogin_Address_Logsrvcon_Z = "";
			sTagName = "";
			return  ;
		}
		/// <summary>
		/// Modified is 1 once LogSrvCon, Initialized or LogSrvCon_Z has been assigned through its
		/// setter.
		/// </summary>
		short gxTv_SdtRepLogin_Address_Modified ;
		short gxTv_SdtRepLogin_Address_Initialized ;
		/// <summary>
		/// readOk and nOutParmCount are scratch values reset by readxml on each call.
		/// </summary>
		short readOk;
		short nOutParmCount;
		string gxTv_SdtRepLogin_Address_Logsrvcon ;
		string gxTv_SdtRepLogin_Address_Mode ;
		string gxTv_SdtRepLogin_Address_Logsrvcon_Z ;
		string sTagName;
		/// <summary>
		/// Only the parameterless constructor assigns this field.
		/// </summary>
		[NonSerializedAttribute]
		private GeneXus.Data.IGxDataStore dsDefault ;
		private Assembly constructorCallingAssembly;
	}

	/// <summary>
	/// Data contract view of a RepLogin record. The Order values fix the member order 0 to 15, and
	/// the hash comes last at 40.
	/// </summary>
	[DataContract(Name = @"RepLogin", Namespace = "BRIDETRA")]
	public class SdtRepLogin_RESTInterface : GxGenericCollectionItem<SdtRepLogin>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRepLogin_RESTInterface( ) : base()
		{	
		}

		public SdtRepLogin_RESTInterface( SdtRepLogin psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "RepId", Order = 0 )]
		[GxSeudo()]
		public string gxTpr_Repid
		{
			// Formats the integer with 9 digits and no decimals, then LTrim drops the leading
			// padding, so 42 becomes "42". The setter parses with "." as the decimal separator and
			// casts to int.
			get { 
				return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Repid), 9, 0));				
			}
			set { 
				sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "RepGUID", Order = 1 )]
		[GxSeudo()]
		public string gxTpr_Repguid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Repguid);
			}
			set { 
				sdt.gxTpr_Repguid = value;
			}
		}

		[DataMember( Name = "LogUser", Order = 2 )]
		[GxSeudo()]
		public string gxTpr_Loguser
		{
			get { 
				return sdt.gxTpr_Loguser;				
			}
			set { 
				sdt.gxTpr_Loguser = value;
			}
		}

		[DataMember( Name = "LogPwd", Order = 3 )]
		[GxSeudo()]
		public string gxTpr_Logpwd
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Logpwd);
			}
			set { 
				sdt.gxTpr_Logpwd = value;
			}
		}

		[DataMember( Name = "LogKey", Order = 4 )]
		[GxSeudo()]
		public string gxTpr_Logkey
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Logkey);
			}
			set { 
				sdt.gxTpr_Logkey = value;
			}
		}

		[DataMember( Name = "LogSrvSpecify", Order = 5 )]
		[GxSeudo()]
		public bool gxTpr_Logsrvspecify
		{
			get { 
				return sdt.gxTpr_Logsrvspecify;				
			}
			set { 
				sdt.gxTpr_Logsrvspecify = value;
			}
		}

		[DataMember( Name = "LogName", Order = 6 )]
		[GxSeudo()]
		public string gxTpr_Logname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Logname);
			}
			set { 
				sdt.gxTpr_Logname = value;
			}
		}

		[DataMember( Name = "LogChaExpire", Order = 7 )]
		[GxSeudo()]
		public Nullable<short> gxTpr_Logchaexpire
		{
			get { 
				return sdt.gxTpr_Logchaexpire;
			}
			// A missing value in the incoming data is stored as 0.
			set { 
				sdt.gxTpr_Logchaexpire = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember( Name = "LogChaSrv", Order = 8 )]
		[GxSeudo()]
		public string gxTpr_Logchasrv
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Logchasrv);
			}
			set { 
				sdt.gxTpr_Logchasrv = value;
			}
		}

		[DataMember( Name = "LogChaDate", Order = 9 )]
		[GxSeudo()]
		public string gxTpr_Logchadate
		{
			// Dates travel as strings: TToC2 formats them on read and CToT2 parses them on write.
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Logchadate);
			}
			set { 
				sdt.gxTpr_Logchadate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "LogCha", Order = 10 )]
		[GxSeudo()]
		public string gxTpr_Logcha
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Logcha);
			}
			set { 
				sdt.gxTpr_Logcha = value;
			}
		}

		[DataMember( Name = "AddressList", Order = 11 )]
		public GxGenericCollection<SdtRepLogin_Address_RESTInterface> gxTpr_Addresslist
		{
			// Each read builds a new GxGenericCollection from the wrapped list. A write passes the
			// wrapped object's list to the incoming collection's LoadCollection instead of
			// replacing the list reference.
			get {
				return new GxGenericCollection<SdtRepLogin_Address_RESTInterface>(sdt.gxTpr_Addresslist) ;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Addresslist);
			}
		}

		[DataMember( Name = "LogCreDate", Order = 12 )]
		[GxSeudo()]
		public string gxTpr_Logcredate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Logcredate);
			}
			set { 
				sdt.gxTpr_Logcredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "LogCreUser", Order = 13 )]
		[GxSeudo()]
		public string gxTpr_Logcreuser
		{
			get { 
				return sdt.gxTpr_Logcreuser;				
			}
			set { 
				sdt.gxTpr_Logcreuser = value;
			}
		}

		[DataMember( Name = "LogUpdDate", Order = 14 )]
		[GxSeudo()]
		public string gxTpr_Logupddate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Logupddate);
			}
			set { 
				sdt.gxTpr_Logupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "LogUpdUser", Order = 15 )]
		[GxSeudo()]
		public string gxTpr_Logupduser
		{
			get { 
				return sdt.gxTpr_Logupduser;				
			}
			set { 
				sdt.gxTpr_Logupduser = value;
			}
		}

		#endregion

		#region Rest hash properties
		[DataMember( Name = "gx_md5_hash", Order = 40 )]
		public string Hash
		{
			// The hash is computed by getHash on the first read, while md5Hash still compares
			// equal to null, and is then cached. A value set from outside is returned as is and is
			// not recomputed.
			get {
				if (StringUtil.StrCmp(md5Hash, null)==0)
				{
					md5Hash = getHash() ;
				}
				return md5Hash ;
			}

			set { md5Hash = value ;
			}
		}

		/// <summary>
		/// Typed view of the base Sdt. The explicit cast throws InvalidCastException if Sdt holds
		/// another type.
		/// </summary>
		public SdtRepLogin sdt
		{
			get { 
				return (SdtRepLogin) Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so Sdt would be null when the data
		/// member setters run. This hook creates an empty SdtRepLogin first so each setter has a
		/// target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRepLogin() ;
			}
		}
		#endregion

		private string md5Hash ;
	}

	/// <summary>
	/// Data contract view of one address that exposes only LogSrvCon. Mode, Modified, Initialized
	/// and LogSrvCon_Z are left out.
	/// </summary>
	[DataContract(Name = @"RepLogin.Address", Namespace = "BRIDETRA")]
	public class SdtRepLogin_Address_RESTInterface : GxGenericCollectionItem<SdtRepLogin_Address>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRepLogin_Address_RESTInterface( ) : base()
		{	
		}

		public SdtRepLogin_Address_RESTInterface( SdtRepLogin_Address psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "LogSrvCon", Order = 0 )]
		[GxSeudo()]
		public string gxTpr_Logsrvcon
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Logsrvcon);
			}
			// Writing goes through the address's own setter, so an incoming value also sets that
			// object's Modified to 1.
			set { 
				sdt.gxTpr_Logsrvcon = value;
			}
		}

		#endregion

		public SdtRepLogin_Address sdt
		{
			get { 
				return (SdtRepLogin_Address) Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates an empty SdtRepLogin_Address before the members are deserialized. Without it,
		/// the LogSrvCon setter would dereference a null Sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRepLogin_Address() ;
			}
		}
	}
}
