/*
 * Holds one event-type row, a short key and a description, together with state fields: Mode,
 * Initialized, the _Z values and the _N null flag for the description. Loading and validation
 * messages go through a silent transaction, which initialize looks up and binds to this object.
 * The row can be serialized to XML with XmlSerializer (ToXml/FromXml) or with the GX reader and
 * writer (readxml/writexml), and to JSON through AddObjectProperty. Each of these writes the state
 * fields only when state is requested. The REST wrapper at the end exposes only the key, the
 * description and a hash.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Reorg;
namespace GXflow.Programs {
	[XmlRoot(ElementName="TWFEvnTypes")]
	[XmlType(TypeName="TWFEvnTypes" , Namespace="GXflow" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtTWFEvnTypes : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// This constructor runs no initialize, so it attaches no transaction and sets no context.
		/// XmlSerializer uses it in FromXml, and checkSdt uses it for REST deserialization.
		/// </summary>
		public SdtTWFEvnTypes( )
		{
			/* Constructor for serialization */
			gxTv_SdtTWFEvnTypes_Wfevntypedsc = "";
			gxTv_SdtTWFEvnTypes_Mode = "";
			gxTv_SdtTWFEvnTypes_Wfevntypedsc_Z = "";
		}

		public SdtTWFEvnTypes(IGxContext context)
		{
			this.context = context;	
			// The calling assembly must be captured before initialize runs, because initialize
			// passes it to ClassLoader.FindInstance to locate the transaction class.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		#region Json
		/// <summary>
		/// The map is static and shared by all instances, and it is created empty on first use.
		/// Nothing in this class adds entries, so JsonMap yields null for every key here.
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

		/// <summary>
		/// Passes the key boxed in a one-element array to the transaction that initialize bound to
		/// this object with SetSDT.
		/// </summary>
		public void Load(Int16 AV315WFEvnType)
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			obj.LoadKey(new Object[] {(Int16)AV315WFEvnType});
		}

		/// <summary>
		/// Describes the key as one column, WFEvnType, of type Int16.
		/// </summary>
		public override Object[][] GetBCKey()
		{
			return (Object[][])(new Object[][]{new Object[]{"WFEvnType", typeof(Int16)}}) ;
		}

		public override IGxCollection GetMessages()
		{
			// The message list is 1-based. With ItemCount 2 the loop copies items 1 and 2, each
			// with its id, text and type.
			short item = 1;
			IGxCollection RetKendoValidationMessages = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
			SdtMessages_Message kendoValidationMessage;
			IGxSilentTrn obj;
			msglist msglist;
			obj = getTransaction();
			msglist = obj.GetMessages();
			while (item <= msglist.ItemCount)
			{
				kendoValidationMessage = new SdtMessages_Message(context);
				kendoValidationMessage.gxTpr_Id = msglist.getItemValue(item);
				kendoValidationMessage.gxTpr_Description = msglist.getItemText(item);
				kendoValidationMessage.gxTpr_Type = msglist.getItemType(item);
				RetKendoValidationMessages.Add(kendoValidationMessage, 0);
				item = (short)(item+1);
			}
			return RetKendoValidationMessages;
		}

		public override PrireNor GetMetadata()
		{
			// PK is stored as a JSON array string. Insert, update and delete are all declared
			// allowed.
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "TWFEvnTypes");
			metadata.Set("BT", "WFEvnTypes");
			metadata.Set("PK", "[ \"WFEvnType\" ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name,string sNameSpace)
		{
			string strozRet;

			XmlSerializer ser;

			// Without state, XmlIgnore overrides hide the five state properties, so the output
			// holds only WFEvnType and WFEvnTypeDsc.
			if (!includeState )
			{
				XmlAttributeOverrides xover = new XmlAttributeOverrides();
				XmlAttributes xatt = new XmlAttributes();
				xatt.XmlIgnore = true;
				xover.Add(this.GetType(), "gxTpr_Mode", xatt );
				xover.Add(this.GetType(), "gxTpr_Initialized", xatt );
				xover.Add(this.GetType(), "gxTpr_Wfevntype_Z", xatt );
				xover.Add(this.GetType(), "gxTpr_Wfevntypedsc_Z", xatt );
				xover.Add(this.GetType(), "gxTpr_Wfevntypedsc_N", xatt );

				ser = new XmlSerializer(this.GetType(), xover, new Type[0], null, sNameSpace);
			}
			else
			{
				ser = new XmlSerializer(this.GetType(), sNameSpace);
			}
			MemoryStream stream = new MemoryStream();
			// The XML declaration is written only when includeHeader is true.
			XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace makes it the default namespace, so no
			// prefixes appear on the elements.
			ns.Add("", sNameSpace);
			ser.Serialize( writer , this, ns);
			// The stream must be rewound after serializing, or ReadToEnd would return an empty
			// string.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(stream);
			strozRet = streamReader.ReadToEnd();
			stream.Close();
			return strozRet ;
		}

		/// <summary>
		/// Blank input leaves the object unchanged. The namespace is always "GXflow", whatever name
		/// is passed.
		/// </summary>
		public override void FromXml(string xml, string name)
		{
			if(StringUtil.Trim(xml) == "")
				return;
			SdtTWFEvnTypes obj;

			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
			StringReader sr = new StringReader(xml);
			obj = (SdtTWFEvnTypes)(ser.Deserialize(sr));
			sr.Close();
			// Order matters here. Setting the key may switch Mode to "INS" and clear the _Z
			// fields, and setting the description resets _N to 0. The later assignments then
			// restore the deserialized Mode, _Z and _N values.
			gxTpr_Wfevntype = obj.gxTpr_Wfevntype;
			gxTpr_Wfevntypedsc = obj.gxTpr_Wfevntypedsc;
			gxTpr_Mode = obj.gxTpr_Mode;
			gxTpr_Initialized = obj.gxTpr_Initialized;
			gxTpr_Wfevntype_Z = obj.gxTpr_Wfevntype_Z;
			gxTpr_Wfevntypedsc_Z = obj.gxTpr_Wfevntypedsc_Z;
			gxTpr_Wfevntypedsc_N = obj.gxTpr_Wfevntypedsc_N;
		}

		/// <summary>
		/// Returns 1 when the element is simple or every child was read. Any other result is
		/// negative or a read failure.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1 ;
			sTagName = oReader.Name ;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop runs until the closing tag that has the starting element's name, or
				// until an error occurs. One pass can consume several known children in sequence,
				// because each matched branch reads ahead to the next node.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp(oReader.LocalName, "WFEvnType") == 0 )
					{
						// The text is parsed with "." as the decimal separator and then truncated
						// to short.
						gxTv_SdtTWFEvnTypes_Wfevntype = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFEvnTypeDsc") == 0 )
					{
						gxTv_SdtTWFEvnTypes_Wfevntypedsc = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Mode") == 0 )
					{
						gxTv_SdtTWFEvnTypes_Mode = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Initialized") == 0 )
					{
						gxTv_SdtTWFEvnTypes_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFEvnType_Z") == 0 )
					{
						gxTv_SdtTWFEvnTypes_Wfevntype_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFEvnTypeDsc_Z") == 0 )
					{
						gxTv_SdtTWFEvnTypes_Wfevntypedsc_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "WFEvnTypeDsc_N") == 0 )
					{
						gxTv_SdtTWFEvnTypes_Wfevntypedsc_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// nOutParmCount counts passes. If the third pass matches no known element, the
					// error text is appended to context.sSOAPErrMsg and -3 is returned, which ends
					// the loop.
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml( oWriter,  sName,  sNameSpace,  true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank name defaults to "TWFEvnTypes", and a blank namespace defaults to "GXflow".
			if(string.IsNullOrEmpty(StringUtil.RTrim( sName)))
				sName = "TWFEvnTypes";
			if(string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
				sNameSpace = "GXflow";
			oWriter.WriteStartElement(sName);
			// A namespace beginning with the 10-character marker "[*:nosend]" suppresses the xmlns
			// attribute, and the marker is stripped. For example, "[*:nosend]GXflow" writes no
			// xmlns and leaves "GXflow", so the children also write none.
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0) {
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));
			// The key is formatted with width 2 and 0 decimals, then trimmed. For example, 7
			// becomes "7".
			oWriter.WriteElement("WFEvnType", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFEvnTypes_Wfevntype), 2, 0)));
			// Each child element declares xmlns="GXflow" whenever the outer namespace differs from
			// GXflow.
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				oWriter.WriteAttribute("xmlns", "GXflow");
			oWriter.WriteElement("WFEvnTypeDsc", StringUtil.RTrim( gxTv_SdtTWFEvnTypes_Wfevntypedsc));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				oWriter.WriteAttribute("xmlns", "GXflow");
			// The four-argument overload writes state only when asked. The three-argument overload
			// always passes true.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFEvnTypes_Mode));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
					oWriter.WriteAttribute("xmlns", "GXflow");
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFEvnTypes_Initialized), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
					oWriter.WriteAttribute("xmlns", "GXflow");
				oWriter.WriteElement("WFEvnType_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFEvnTypes_Wfevntype_Z), 2, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
					oWriter.WriteAttribute("xmlns", "GXflow");
				oWriter.WriteElement("WFEvnTypeDsc_Z", StringUtil.RTrim( gxTv_SdtTWFEvnTypes_Wfevntypedsc_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
					oWriter.WriteAttribute("xmlns", "GXflow");
				oWriter.WriteElement("WFEvnTypeDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFEvnTypes_Wfevntypedsc_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
					oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// Same split as the XML writers: key and description always, and the five state fields
		/// only with includeState.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("WFEvnType", gxTv_SdtTWFEvnTypes_Wfevntype, false);
			AddObjectProperty("WFEvnTypeDsc", gxTv_SdtTWFEvnTypes_Wfevntypedsc, false);
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtTWFEvnTypes_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtTWFEvnTypes_Initialized, false);
				AddObjectProperty("WFEvnType_Z", gxTv_SdtTWFEvnTypes_Wfevntype_Z, false);
				AddObjectProperty("WFEvnTypeDsc_Z", gxTv_SdtTWFEvnTypes_Wfevntypedsc_Z, false);
				AddObjectProperty("WFEvnTypeDsc_N", gxTv_SdtTWFEvnTypes_Wfevntypedsc_N, false);
			}
			return  ;
		}
		#endregion

		#region Properties
		[XmlElement(ElementName="WFEvnType")]
		[SoapElement(ElementName="WFEvnType" )]
		public short gxTpr_Wfevntype
		{
			get {
				return gxTv_SdtTWFEvnTypes_Wfevntype;
			}

			// Changing the key puts the row in insert mode and clears its _Z values. For example,
			// key 3 set to 5 gives Mode "INS", Wfevntype_Z 0 and Wfevntypedsc_Z "". Assigning the
			// same value changes nothing else.
			set {
				if ( gxTv_SdtTWFEvnTypes_Wfevntype != value )
				{
					gxTv_SdtTWFEvnTypes_Mode = "INS";
					this.gxTv_SdtTWFEvnTypes_Wfevntype_Z_SetNull( );
					this.gxTv_SdtTWFEvnTypes_Wfevntypedsc_Z_SetNull( );
				}
				gxTv_SdtTWFEvnTypes_Wfevntype = value;
			}

		}

		[XmlElement(ElementName="WFEvnTypeDsc")]
		[SoapElement(ElementName="WFEvnTypeDsc" )]
		public string gxTpr_Wfevntypedsc
		{
			get {
				return gxTv_SdtTWFEvnTypes_Wfevntypedsc;
			}

			// Any assignment, even of an empty string, marks the description as not null. Only
			// SetNull sets the flag to 1 and blanks the text.
			set {
				gxTv_SdtTWFEvnTypes_Wfevntypedsc_N = 0;
				gxTv_SdtTWFEvnTypes_Wfevntypedsc = value;
			}

		}

		public void gxTv_SdtTWFEvnTypes_Wfevntypedsc_SetNull()
		{
			gxTv_SdtTWFEvnTypes_Wfevntypedsc_N = 1;
			gxTv_SdtTWFEvnTypes_Wfevntypedsc = "";
		}

		/// <summary>
		/// Returns false whatever the _N flag holds. The null state is visible only through
		/// gxTpr_Wfevntypedsc_N.
		/// </summary>
		public bool gxTv_SdtTWFEvnTypes_Wfevntypedsc_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="Mode")]
		[SoapElement(ElementName="Mode" )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFEvnTypes_Mode;
			}

			set {
				gxTv_SdtTWFEvnTypes_Mode = value;
			}

		}

		public void gxTv_SdtTWFEvnTypes_Mode_SetNull()
		{
			gxTv_SdtTWFEvnTypes_Mode = "";
		}

		public bool gxTv_SdtTWFEvnTypes_Mode_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="Initialized")]
		[SoapElement(ElementName="Initialized" )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFEvnTypes_Initialized;
			}

			set {
				gxTv_SdtTWFEvnTypes_Initialized = value;
			}

		}

		public void gxTv_SdtTWFEvnTypes_Initialized_SetNull()
		{
			gxTv_SdtTWFEvnTypes_Initialized = 0;
		}

		public bool gxTv_SdtTWFEvnTypes_Initialized_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="WFEvnType_Z")]
		[SoapElement(ElementName="WFEvnType_Z" )]
		public short gxTpr_Wfevntype_Z
		{
			get {
				return gxTv_SdtTWFEvnTypes_Wfevntype_Z;
			}

			set {
				gxTv_SdtTWFEvnTypes_Wfevntype_Z = value;
			}

		}

		public void gxTv_SdtTWFEvnTypes_Wfevntype_Z_SetNull()
		{
			gxTv_SdtTWFEvnTypes_Wfevntype_Z = 0;
		}

		public bool gxTv_SdtTWFEvnTypes_Wfevntype_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="WFEvnTypeDsc_Z")]
		[SoapElement(ElementName="WFEvnTypeDsc_Z" )]
		public string gxTpr_Wfevntypedsc_Z
		{
			get {
				return gxTv_SdtTWFEvnTypes_Wfevntypedsc_Z;
			}

			set {
				gxTv_SdtTWFEvnTypes_Wfevntypedsc_Z = value;
			}

		}

		public void gxTv_SdtTWFEvnTypes_Wfevntypedsc_Z_SetNull()
		{
			gxTv_SdtTWFEvnTypes_Wfevntypedsc_Z = "";
		}

		public bool gxTv_SdtTWFEvnTypes_Wfevntypedsc_Z_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="WFEvnTypeDsc_N")]
		[SoapElement(ElementName="WFEvnTypeDsc_N" )]
		public short gxTpr_Wfevntypedsc_N
		{
			get {
				return gxTv_SdtTWFEvnTypes_Wfevntypedsc_N;
			}

			set {
				gxTv_SdtTWFEvnTypes_Wfevntypedsc_N = value;
			}

		}

		public void gxTv_SdtTWFEvnTypes_Wfevntypedsc_N_SetNull()
		{
			gxTv_SdtTWFEvnTypes_Wfevntypedsc_N = 0;
		}

		public bool gxTv_SdtTWFEvnTypes_Wfevntypedsc_N_IsNull()
		{
			return false ;
		}
		#endregion

		/// <summary>
		/// Resets the strings and obtains the twfevntypes_bc transaction through ClassLoader. It
		/// then initializes the transaction, binds this object to it, stores it for getTransaction
		/// and puts it in "INS" mode. The local Mode field stays "".
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFEvnTypes_Wfevntypedsc = "";
			gxTv_SdtTWFEvnTypes_Mode = "";
			gxTv_SdtTWFEvnTypes_Wfevntypedsc_Z = "";
			sTagName = "";
			IGxSilentTrn obj ;
			obj  = (IGxSilentTrn) ClassLoader.FindInstance( "twfevntypes",  "GXflow.Programs.twfevntypes_bc", new Object[] {context} , constructorCallingAssembly);;
			obj.initialize();
			obj.SetSDT(this,1);
			setTransaction( obj );
			obj.SetMode("INS");
		}

		/// <summary>
		/// The _Z fields are cleared when the key changes. _N is 1 after the description is set
		/// null and 0 after it is assigned.
		/// </summary>
		short gxTv_SdtTWFEvnTypes_Wfevntype ;
		string gxTv_SdtTWFEvnTypes_Wfevntypedsc ;
		short gxTv_SdtTWFEvnTypes_Initialized ;
		string gxTv_SdtTWFEvnTypes_Mode ;
		short gxTv_SdtTWFEvnTypes_Wfevntype_Z ;
		string gxTv_SdtTWFEvnTypes_Wfevntypedsc_Z ;
		short gxTv_SdtTWFEvnTypes_Wfevntypedsc_N ;
		/// <summary>
		/// These are scratch fields of readxml: the per-pass match flag, the pass counter and the
		/// starting tag name.
		/// </summary>
		short readOk;
		short nOutParmCount;
		string sTagName;
		Assembly constructorCallingAssembly;
	}

	#region Rest interface
	/// <summary>
	/// The DataContract exposes the key at order 0, the description at order 1 and the hash at
	/// order 7.
	/// </summary>
	[DataContract(Name = @"TWFEvnTypes", Namespace = "GXflow")]
	public class SdtTWFEvnTypes_RESTInterface : GxGenericCollectionItem<SdtTWFEvnTypes> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFEvnTypes_RESTInterface( ) : base()
		{
		}

		public SdtTWFEvnTypes_RESTInterface( SdtTWFEvnTypes psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="WFEvnType", Order=0)]
		[GxSeudo()]
		public Nullable<short> gxTpr_Wfevntype
		{
			get {
				return sdt.gxTpr_Wfevntype ;
			}
			set {
				// A null incoming key becomes 0. Because it goes through the SDT setter, a changed
				// key also puts the SDT in "INS" mode.
				sdt.gxTpr_Wfevntype = (short)value.GetValueOrDefault();
			}
		}

		[DataMember(Name="WFEvnTypeDsc", Order=1)]
		[GxSeudo()]
		public  String gxTpr_Wfevntypedsc
		{
			get {
				// Trailing spaces are removed on read only. The stored description keeps them.
				return StringUtil.RTrim( sdt.gxTpr_Wfevntypedsc) ;
			}
			set {
				sdt.gxTpr_Wfevntypedsc = value;
			}
		}
		#endregion

		public SdtTWFEvnTypes sdt
		{
			get {
				return (SdtTWFEvnTypes)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are assigned during deserialization, so the property setters always
		/// have an SDT. That SDT comes from the parameterless constructor and has no transaction.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFEvnTypes() ;
			}
		}
		#region Rest Hash
		[DataMember(Name="gx_md5_hash", Order=7)]
		public string Hash
		{
			// The hash is computed on first read when it is null or empty. After that, the cached
			// value is returned until the setter replaces it.
			get {
				if ((md5Hash==null) || (StringUtil.StrCmp(md5Hash,"")==0))
				{
					md5Hash = getHash();
				}
				return md5Hash;
			}
			set {
				md5Hash=value;
			}
		}
		#endregion
		private string md5Hash;
	}
	#endregion
}
