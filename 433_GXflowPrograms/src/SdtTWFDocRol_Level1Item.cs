/*
 * Holds one level-1 row of a TWFDocRol record: a short action id (Wfdocacnid) and its description,
 * a matching pair of _Z fields, and Mode/Modified/Initialized state. The row is converted to XML
 * either by XmlSerializer (ToXml/FromXml) or by the GeneXus reader and writer (readxml/writexml),
 * and to JSON through AddObjectProperty. Several of its property setters also set Modified to 1.
 * Two DataContract wrappers follow: one for the parent SdtTWFDocRol and one for this row. Each
 * forwards its members to the wrapped object reached through sdt, converting nulls, numbers and
 * padding on the way.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;

namespace GXflow.Programs
{
	/// <summary>
	/// The XmlRoot and XmlType names, together with the GXflow namespace, are what ToXml and
	/// FromXml expect, so renaming them changes the XML these methods accept.
	/// </summary>
	[XmlRoot(ElementName="TWFDocRol.Level1Item")]
	[XmlType(TypeName="TWFDocRol.Level1Item" , Namespace="GXflow" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTWFDocRol_Level1Item : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// Starts the three string fields as empty strings, so RTrim and the serializers never
		/// receive null. It neither sets the context nor calls initialize.
		/// </summary>
		public SdtTWFDocRol_Level1Item( )
		{
			gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc = "";
			gxTv_SdtTWFDocRol_Level1Item_Mode = "";
			gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc_Z = "";
		}

		/// <summary>
		/// Keeps the context, whose sSOAPErrMsg readxml appends to on errors, then runs initialize
		/// to reset the strings and sTagName.
		/// </summary>
		public SdtTWFDocRol_Level1Item( IGxContext context )
		{
			this.context = context;	
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}


		/// <summary>
		/// Creates the static table on first use. No member of this class adds entries to it, so
		/// every lookup here returns null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)(mapper[value]); ;
		}

		/// <summary>
		/// Describes the row to the framework: WFDocAcnId is the primary key, the FK lists are JSON
		/// text, and insert, update and delete are all allowed.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Level1Item");
			metadata.Set("BT", "WFDocRo1");
			metadata.Set("PK", "[ \"WFDocAcnId\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"WFDocAcnId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFDocAppId\",\"WFDocId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\",\"WFDocAppId\",\"WFDocId\",\"WFDocRRolCod\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// When includeState is false, the state and _Z properties are marked XmlIgnore, so only
		/// WFDocAcnId and WFDocAcnDsc are written. The XML is written into a memory stream, which
		/// is then read back as text. A new serializer is built on every call.
		/// </summary>
		public override string ToXml( bool includeHeader ,
		                              bool includeState ,
		                              string	name ,
		                              string	sNameSpace )
		{
			string sXml ;
			XmlSerializer ser ;
			if ( ! includeState )
			{
				XmlAttributeOverrides overrides = new XmlAttributeOverrides();
				XmlAttributes attrs = new XmlAttributes();
				attrs.XmlIgnore = true;
				overrides.Add(this.GetType(), "gxTpr_Mode", attrs);
				overrides.Add(this.GetType(), "gxTpr_Modified", attrs);
				overrides.Add(this.GetType(), "gxTpr_Initialized", attrs);
				overrides.Add(this.GetType(), "gxTpr_Wfdocacnid_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Wfdocacndsc_Z", attrs);
				ser = new XmlSerializer(this.GetType(), overrides, new Type[] {}, null, sNameSpace);
			}
			else
			{
				ser = new XmlSerializer(this.GetType(), sNameSpace);
			}
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings =  new XmlWriterSettings();
			// With includeHeader false, the output starts directly at the root element and has no
			// XML declaration.
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Maps the empty prefix to sNameSpace, so elements come out unprefixed in that
			// namespace.
			ns.Add(String.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			// Writing leaves the stream positioned at its end. Without this rewind, ReadToEnd
			// would return an empty string.
			stream.Seek( 0, SeekOrigin.Begin );
			StreamReader xmlStreamReader = new StreamReader( stream);
			sXml = xmlStreamReader.ReadToEnd();
			stream.Close() ;
			return sXml;
		}

		/// <summary>
		/// Returns without change on empty or all-blank input. Otherwise it deserializes into a
		/// temporary object in the GXflow namespace and copies each property through its setter.
		/// Because the Initialized and _Z setters run after Modified is copied, this object ends
		/// with Modified set to 1 whatever the XML held.
		/// </summary>
		public override void FromXml( string s ,
		                              string	name )
		{
			if (s.Trim().Length == 0)
				return;
			SdtTWFDocRol_Level1Item def ;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
			StringReader sr = new StringReader(s);
			def = (SdtTWFDocRol_Level1Item) ( ser.Deserialize(sr));
			sr.Close() ;
			SdtTWFDocRol_Level1Item ldef = this ;
			ldef.gxTpr_Wfdocacnid = def.gxTpr_Wfdocacnid;
			ldef.gxTpr_Wfdocacndsc = def.gxTpr_Wfdocacndsc;
			ldef.gxTpr_Mode = def.gxTpr_Mode;
			ldef.gxTpr_Modified = def.gxTpr_Modified;
			ldef.gxTpr_Initialized = def.gxTpr_Initialized;
			ldef.gxTpr_Wfdocacnid_Z = def.gxTpr_Wfdocacnid_Z;
			ldef.gxTpr_Wfdocacndsc_Z = def.gxTpr_Wfdocacndsc_Z;
		}

		/// <summary>
		/// Reads the element at the reader's current position. A simple element returns 1 and
		/// changes nothing. Otherwise the loop walks the children until the matching end node.
		/// Within one pass the checks run in a fixed order, and each match advances the reader, so
		/// children in that order can be consumed in a single pass. The result is positive on
		/// success and negative after an unrecognised child.
		/// </summary>
		public override short readxml( GXXMLReader oReader ,
		                               string	sName )
		{
			short Count ;
			Count = 1 ;
			sTagName = oReader.Name ;
			if ( oReader.IsSimple == 0 )
			{
				Count = oReader.Read() ;
				nOutParmCount = 0 ;
				// Keeps going until a node named like the opening tag appears whose node type
				// isn't 1, or until the reader reports no more input.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == ( short) (1) ) ) && ( Count > 0 ) )
				{
					readOk = 0 ;
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocAcnId") )
					{
						// Parses the text with "." as the decimal separator, then casts the result
						// to short.
						gxTv_SdtTWFDocRol_Level1Item_Wfdocacnid = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( Count > 0 )
						{
							readOk = 1 ;
						}
						Count = oReader.Read() ;
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocAcnDsc") )
					{
						gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc = oReader.Value ;
						if ( Count > 0 )
						{
							readOk = 1 ;
						}
						Count = oReader.Read() ;
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtTWFDocRol_Level1Item_Mode = oReader.Value ;
						if ( Count > 0 )
						{
							readOk = 1 ;
						}
						Count = oReader.Read() ;
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
					{
						gxTv_SdtTWFDocRol_Level1Item_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( Count > 0 )
						{
							readOk = 1 ;
						}
						Count = oReader.Read() ;
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtTWFDocRol_Level1Item_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( Count > 0 )
						{
							readOk = 1 ;
						}
						Count = oReader.Read() ;
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocAcnId_Z") )
					{
						gxTv_SdtTWFDocRol_Level1Item_Wfdocacnid_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( Count > 0 )
						{
							readOk = 1 ;
						}
						Count = oReader.Read() ;
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocAcnDsc_Z") )
					{
						gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc_Z = oReader.Value ;
						if ( Count > 0 )
						{
							readOk = 1 ;
						}
						Count = oReader.Read() ;
					}
					// nOutParmCount counts passes. If a pass matches no known child, the tag and
					// raw XML are appended to the context error message, and Count becomes minus
					// the pass count, which ends the loop. For example, an unknown element met on
					// the third pass returns -3.
					nOutParmCount = (short)(nOutParmCount+1) ;
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine() ;
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML() ;
						Count = (short)(nOutParmCount*-1) ;
					}
				}
			}
			return Count ;
		}

		/// <summary>
		/// Same as the four-argument form with state included.
		/// </summary>
		public override void writexml( GXXMLWriter oWriter ,
		                               string	sName ,
		                               string	sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// A blank name falls back to "TWFDocRol.Level1Item". If sNameSpace starts with the
		/// 10-character marker "[*:nosend]", no xmlns is written on the root and the marker is
		/// stripped. For example, "[*:nosend]GXflow" becomes "GXflow", so the children get no xmlns
		/// either. Otherwise every child gets xmlns="GXflow" unless sNameSpace is exactly GXflow.
		/// </summary>
		public override void writexml( GXXMLWriter oWriter ,
		                               string	sName ,
		                               string	sNameSpace ,
		                               bool sIncludeState )
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "TWFDocRol.Level1Item";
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
			// Numbers are formatted 4 wide with no decimals, then trimmed; for example, 7 is
			// written as "7".
			oWriter.WriteElement("WFDocAcnId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocRol_Level1Item_Wfdocacnid), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFDocAcnDsc", StringUtil.RTrim( gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Mode, the flags and the _Z values are written only when state is requested, matching
			// the XmlIgnore set in ToXml.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFDocRol_Level1Item_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocRol_Level1Item_Modified), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocRol_Level1Item_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFDocAcnId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocRol_Level1Item_Wfdocacnid_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFDocAcnDsc_Z", StringUtil.RTrim( gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Emits the two data properties always, and the state and _Z values only when includeState
		/// is true. This mirrors writexml.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("WFDocAcnId", gxTv_SdtTWFDocRol_Level1Item_Wfdocacnid, false);


			AddObjectProperty("WFDocAcnDsc", gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc, false);


			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtTWFDocRol_Level1Item_Mode, false);


				AddObjectProperty("Modified", gxTv_SdtTWFDocRol_Level1Item_Modified, false);


				AddObjectProperty("Initialized", gxTv_SdtTWFDocRol_Level1Item_Initialized, false);


				AddObjectProperty("WFDocAcnId_Z", gxTv_SdtTWFDocRol_Level1Item_Wfdocacnid_Z, false);


				AddObjectProperty("WFDocAcnDsc_Z", gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc_Z, false);

			}
			return  ;
		}



		/// <summary>
		/// Any change to the id flags the row as modified before the value is stored.
		/// </summary>
		[ SoapElement( ElementName = "WFDocAcnId" )]
		[ XmlElement( ElementName = "WFDocAcnId"   )]
		public short gxTpr_Wfdocacnid
		{
			get { 
				return gxTv_SdtTWFDocRol_Level1Item_Wfdocacnid ;
			}
			set { 
				gxTv_SdtTWFDocRol_Level1Item_Modified = 1;
				gxTv_SdtTWFDocRol_Level1Item_Wfdocacnid = value;
			}
		}




		[ SoapElement( ElementName = "WFDocAcnDsc" )]
		[ XmlElement( ElementName = "WFDocAcnDsc"   )]
		public string gxTpr_Wfdocacndsc
		{
			get { 
				return gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc ;
			}
			set { 
				gxTv_SdtTWFDocRol_Level1Item_Modified = 1;
				gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc = value;
			}
		}




		/// <summary>
		/// Unlike the data setters, setting Mode leaves Modified untouched.
		/// </summary>
		[ SoapElement( ElementName = "Mode" )]
		[ XmlElement( ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get { 
				return gxTv_SdtTWFDocRol_Level1Item_Mode ;
			}
			set { 
				gxTv_SdtTWFDocRol_Level1Item_Mode = value;
			}
		}

		public void gxTv_SdtTWFDocRol_Level1Item_Mode_SetNull( )
		{
			gxTv_SdtTWFDocRol_Level1Item_Mode = "";
			return  ;
		}

		/// <summary>
		/// These IsNull checks always return false. The SetNull methods only reset the value to ""
		/// or 0.
		/// </summary>
		public bool gxTv_SdtTWFDocRol_Level1Item_Mode_IsNull( )
		{
			return false ;
		}
		/// <summary>
		/// Writes the flag directly, which is the only setter here that can put Modified back to 0.
		/// </summary>
		[ SoapElement( ElementName = "Modified" )]
		[ XmlElement( ElementName = "Modified"   )]
		public short gxTpr_Modified
		{
			get { 
				return gxTv_SdtTWFDocRol_Level1Item_Modified ;
			}
			set { 
				gxTv_SdtTWFDocRol_Level1Item_Modified = value;
			}
		}

		public void gxTv_SdtTWFDocRol_Level1Item_Modified_SetNull( )
		{
			gxTv_SdtTWFDocRol_Level1Item_Modified = 0;
			return  ;
		}

		public bool gxTv_SdtTWFDocRol_Level1Item_Modified_IsNull( )
		{
			return false ;
		}
		[ SoapElement( ElementName = "Initialized" )]
		[ XmlElement( ElementName = "Initialized"   )]
		public short gxTpr_Initialized
		{
			get { 
				return gxTv_SdtTWFDocRol_Level1Item_Initialized ;
			}
			set { 
				gxTv_SdtTWFDocRol_Level1Item_Modified = 1;
				gxTv_SdtTWFDocRol_Level1Item_Initialized = value;
			}
		}

		public void gxTv_SdtTWFDocRol_Level1Item_Initialized_SetNull( )
		{
			gxTv_SdtTWFDocRol_Level1Item_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTWFDocRol_Level1Item_Initialized_IsNull( )
		{
			return false ;
		}
		[ SoapElement( ElementName = "WFDocAcnId_Z" )]
		[ XmlElement( ElementName = "WFDocAcnId_Z"   )]
		public short gxTpr_Wfdocacnid_Z
		{
			get { 
				return gxTv_SdtTWFDocRol_Level1Item_Wfdocacnid_Z ;
			}
			set { 
				gxTv_SdtTWFDocRol_Level1Item_Modified = 1;
				gxTv_SdtTWFDocRol_Level1Item_Wfdocacnid_Z = value;
			}
		}

		public void gxTv_SdtTWFDocRol_Level1Item_Wfdocacnid_Z_SetNull( )
		{
			gxTv_SdtTWFDocRol_Level1Item_Wfdocacnid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFDocRol_Level1Item_Wfdocacnid_Z_IsNull( )
		{
			return false ;
		}
		[ SoapElement( ElementName = "WFDocAcnDsc_Z" )]
		[ XmlElement( ElementName = "WFDocAcnDsc_Z"   )]
		public string gxTpr_Wfdocacndsc_Z
		{
			get { 
				return gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc_Z ;
			}
			set { 
				gxTv_SdtTWFDocRol_Level1Item_Modified = 1;
				gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc_Z = value;
			}
		}

		public void gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc_Z_SetNull( )
		{
			gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc_Z_IsNull( )
		{
			return false ;
		}



		/// <summary>
		/// Resets the strings and the tag name used by readxml. Numeric fields keep their default
		/// of 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc = "";
			gxTv_SdtTWFDocRol_Level1Item_Mode = "";
			gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc_Z = "";
			sTagName = "";
			return  ;
		}



		/// <summary>
		/// Shared by all instances, and created lazily in JsonMap.
		/// </summary>
		private static Hashtable mapper;
		private short gxTv_SdtTWFDocRol_Level1Item_Wfdocacnid ;
		private short gxTv_SdtTWFDocRol_Level1Item_Modified ;
		private short gxTv_SdtTWFDocRol_Level1Item_Initialized ;
		private short gxTv_SdtTWFDocRol_Level1Item_Wfdocacnid_Z ;
		/// <summary>
		/// readOk, nOutParmCount and sTagName are working values for readxml, overwritten on each
		/// call.
		/// </summary>
		private short readOk ;
		private short nOutParmCount ;
		private string gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc ;
		private string gxTv_SdtTWFDocRol_Level1Item_Mode ;
		private string gxTv_SdtTWFDocRol_Level1Item_Wfdocacndsc_Z ;
		private string sTagName ;
		private Assembly constructorCallingAssembly ;
	}


	/// <summary>
	/// Contract for the parent record. Members are ordered 0 to 6 for the data and 16 for the hash,
	/// and every value is read from and written to the wrapped SdtTWFDocRol.
	/// </summary>
	[DataContract(Name=@"TWFDocRol", Namespace="GXflow")]
	public class SdtTWFDocRol_RESTInterface : GxGenericCollectionItem<SdtTWFDocRol>, IRequiresSessionState
	{
		public SdtTWFDocRol_RESTInterface( ) : base()
		{	
		}

		public SdtTWFDocRol_RESTInterface( SdtTWFDocRol psdt ) : base(psdt)
		{	
		}
		#region Json
		[DataMember( Name="WFPrcId", Order=0 )]
		[GxSeudo()] 
		public Nullable<int> gxTpr_Wfprcid
		{
			get {
				return sdt.gxTpr_Wfprcid ; 
			}
			// A null in the incoming data becomes 0, because of GetValueOrDefault.
			set {
				sdt.gxTpr_Wfprcid = (int)value.GetValueOrDefault(); 
			}
		}

		[DataMember( Name="WFDocAppId", Order=1 )]
		[GxSeudo()] 
		public string gxTpr_Wfdocappid
		{
			// The long id travels as text: it is formatted 10 wide and left-trimmed, so 42 becomes
			// "42", and it is parsed back with Val on set.
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Wfdocappid), 10, 0)) ; 
			}
			set {
				sdt.gxTpr_Wfdocappid = (long)(NumberUtil.Val( value, ".")); 
			}
		}

		[DataMember( Name="WFDocId", Order=2 )]
		[GxSeudo()] 
		public string gxTpr_Wfdocid
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Wfdocid), 10, 0)) ; 
			}
			set {
				sdt.gxTpr_Wfdocid = (long)(NumberUtil.Val( value, ".")); 
			}
		}

		[DataMember( Name="WFDocRRolCod", Order=3 )]
		[GxSeudo()] 
		public Nullable<int> gxTpr_Wfdocrrolcod
		{
			get {
				return sdt.gxTpr_Wfdocrrolcod ; 
			}
			set {
				sdt.gxTpr_Wfdocrrolcod = (int)value.GetValueOrDefault(); 
			}
		}

		[DataMember( Name="WFDocRRolDsc", Order=4 )]
		[GxSeudo()] 
		public string gxTpr_Wfdocrroldsc
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Wfdocrroldsc); 
			}
			set {
				sdt.gxTpr_Wfdocrroldsc = value;
			}
		}

		[DataMember( Name="WFPrcName", Order=5 )]
		[GxSeudo()] 
		public string gxTpr_Wfprcname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Wfprcname); 
			}
			set {
				sdt.gxTpr_Wfprcname = value;
			}
		}

		/// <summary>
		/// Each read wraps the parent's Level1 collection in a new REST collection. A set loads the
		/// incoming items into that same collection.
		/// </summary>
		[DataMember( Name="Level1", Order=6 )]
		public GxGenericCollection<SdtTWFDocRol_Level1Item_RESTInterface> gxTpr_Level1
		{
			get {
				return new GxGenericCollection<SdtTWFDocRol_Level1Item_RESTInterface>(sdt.gxTpr_Level1); 
			}
			set {
				value.LoadCollection(sdt.gxTpr_Level1);
			}
		}

		#endregion

		/// <summary>
		/// Casts the base Sdt to the parent type. Every property above goes through it.
		/// </summary>
		public SdtTWFDocRol sdt
		{
			get { 
				return (SdtTWFDocRol)Sdt;
			}
			set { 
				Sdt=value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so sdt can be null here. It is
		/// created before any member setter writes through it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFDocRol() ;
			}
		}

		#region Json
		private string md5Hash;

		/// <summary>
		/// Computed by getHash on the first read while unset, then cached. Later changes to the
		/// wrapped fields do not refresh the cached value, and a value that is set replaces it.
		/// </summary>
		[DataMember( Name="gx_md5_hash", Order=16)]
		public string Hash
		{
			get {
				if (StringUtil.StrCmp(md5Hash, null) == 0)
				{
					md5Hash = (string)(getHash());
				}
				return md5Hash;
			}

			set { 
				md5Hash = value;
			}
		}

		#endregion

	}

	/// <summary>
	/// Contract for one row. Only the id and description are exposed; Mode, the flags and the _Z
	/// values are not part of it.
	/// </summary>
	[DataContract(Name=@"TWFDocRol.Level1Item", Namespace="GXflow")]
	public class SdtTWFDocRol_Level1Item_RESTInterface : GxGenericCollectionItem<SdtTWFDocRol_Level1Item>, IRequiresSessionState
	{
		public SdtTWFDocRol_Level1Item_RESTInterface( ) : base()
		{	
		}

		public SdtTWFDocRol_Level1Item_RESTInterface( SdtTWFDocRol_Level1Item psdt ) : base(psdt)
		{	
		}
		#region Json
		[DataMember( Name="WFDocAcnId", Order=0 )]
		[GxSeudo()] 
		public Nullable<short> gxTpr_Wfdocacnid
		{
			get {
				return sdt.gxTpr_Wfdocacnid ; 
			}
			// A missing id is stored as 0.
			set {
				sdt.gxTpr_Wfdocacnid = (short)value.GetValueOrDefault(); 
			}
		}

		[DataMember( Name="WFDocAcnDsc", Order=1 )]
		[GxSeudo()] 
		public string gxTpr_Wfdocacndsc
		{
			// Trailing padding is removed on output only; the setter stores the value as received.
			get {
				return StringUtil.RTrim( sdt.gxTpr_Wfdocacndsc); 
			}
			set {
				sdt.gxTpr_Wfdocacndsc = value;
			}
		}

		#endregion

		public SdtTWFDocRol_Level1Item sdt
		{
			get { 
				return (SdtTWFDocRol_Level1Item)Sdt;
			}
			set { 
				Sdt=value;
			}
		}

		/// <summary>
		/// Gives the wrapper a fresh row before deserialized members are assigned, for the same
		/// reason as in the parent wrapper.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFDocRol_Level1Item() ;
			}
		}
	}

}
