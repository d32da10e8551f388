/*
 * Holds one row of a category's process grid, with the fields WFPrcId and WFPrcName plus edit
 * state (Mode, Modified, Initialized and the _Z copies), and moves that row between XML, JSON and
 * REST data-contract forms. SdtTWFCategories_Level1 keeps the values in private fields, and its
 * data setters flag the row as modified. ToXml and FromXml go through XmlSerializer, while readxml
 * and writexml stream the same elements through the framework's reader and writer. The two REST
 * classes wrap an SdtTWFCategories or SdtTWFCategories_Level1 held in the base Sdt and forward
 * their properties to it, trimming trailing spaces from strings on read.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using NetSdo = System.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Runtime.Serialization;
using System.Xml;
using GeneXus.Metadata;
using System.Web.SessionState;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Web.Security;


namespace GXflow.Programs
{
	/// <summary>
	/// Grid row type: the XML attributes fix the element name and the "GXflow" namespace that
	/// FromXml and writexml rely on.
	/// </summary>
	[XmlRoot(ElementName="TWFCategories.Level1")]
	[XmlType(TypeName="TWFCategories.Level1" , Namespace="GXflow" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTWFCategories_Level1 : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// Creates the shared static mapper on first use and looks the key up. In the shown code
		/// nothing adds entries, so any key yields null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]);
		}

		/// <summary>
		/// Builds a new descriptor on each call: base table, primary key WFPrcId, the WFCatId and
		/// WFPrcId foreign keys as JSON text, and insert, update and delete all allowed.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Level1");
			metadata.Set("BT", "WFCategProc");
			metadata.Set("PK", "[ \"WFPrcId\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"WFCatId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// Used by serializers: sets the string fields to empty rather than null, but leaves
		/// context unset.
		/// </summary>
		public SdtTWFCategories_Level1()
		{
			/* Constructor for serialization */
			gxTv_SdtTWFCategories_Level1_Wfprcname = "";
			gxTv_SdtTWFCategories_Level1_Mode = "";
			gxTv_SdtTWFCategories_Level1_Wfprcname_Z = "";

		}

		/// <summary>
		/// Records the calling assembly, then runs initialize so the strings and sTagName start
		/// empty.
		/// </summary>
		public SdtTWFCategories_Level1(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}


		#region Serialization

		/// <summary>
		/// With includeState false, the five state properties are marked XmlIgnore, so only WFPrcId
		/// and WFPrcName are emitted. The XML declaration is written only when includeHeader is
		/// true.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXml;
			XmlSerializer xmls;

			if (!includeState)
			{
				XmlAttributeOverrides override_attr = new XmlAttributeOverrides();
				XmlAttributes attrs = new XmlAttributes();
				attrs.XmlIgnore = true;
				override_attr.Add(this.GetType(), "gxTpr_Mode", attrs);
				override_attr.Add(this.GetType(), "gxTpr_Modified", attrs);
				override_attr.Add(this.GetType(), "gxTpr_Initialized", attrs);
				override_attr.Add(this.GetType(), "gxTpr_Wfprcid_Z", attrs);
				override_attr.Add(this.GetType(), "gxTpr_Wfprcname_Z", attrs);
				xmls = new XmlSerializer(this.GetType(), override_attr, new Type[0], null, sNameSpace);
			}
			else
			{
				xmls = new XmlSerializer(this.GetType(), sNameSpace);
			}

			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !(includeHeader);
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Binds the empty prefix to sNameSpace so elements use the default namespace instead
			// of a generated prefix.
			ns.Add(string.Empty, sNameSpace);
			xmls.Serialize(writer, this, ns);
			// Rewinds the stream so the reader starts at the first byte written.
			stream.Seek(0, System.IO.SeekOrigin.Begin);

			System.IO.StreamReader sr1 = new System.IO.StreamReader(stream);
			sXml = sr1.ReadToEnd();
			stream.Close();
			return sXml;
		}

		/// <summary>
		/// Blank or whitespace-only input leaves the object unchanged. Otherwise the XML is
		/// deserialized into a temporary object in the "GXflow" namespace, and its seven properties
		/// are copied in through the setters.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;

			SdtTWFCategories_Level1 sObj;
			XmlSerializer xmls = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader sr1 = new System.IO.StringReader(s);
			sObj = (SdtTWFCategories_Level1)xmls.Deserialize(sr1);
			sr1.Close();
			SdtTWFCategories_Level1 tmp = this;
			tmp.gxTpr_Wfprcid = sObj.gxTpr_Wfprcid;
			tmp.gxTpr_Wfprcname = sObj.gxTpr_Wfprcname;
			tmp.gxTpr_Mode = sObj.gxTpr_Mode;
			tmp.gxTpr_Modified = sObj.gxTpr_Modified;
			tmp.gxTpr_Initialized = sObj.gxTpr_Initialized;
			// These setters run after Modified has been copied and set it to 1, so after FromXml
			// Modified is 1 whatever the XML held.
			tmp.gxTpr_Wfprcid_Z = sObj.gxTpr_Wfprcid_Z;
			tmp.gxTpr_Wfprcname_Z = sObj.gxTpr_Wfprcname_Z;
		}

		/// <summary>
		/// Returns 1 for a simple (childless) element. Otherwise it reads child elements until the
		/// closing tag named in sTagName. Returns a positive value on success, or a negative one
		/// after an unknown element.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short _ReadOk = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				_ReadOk = oReader.Read();
				nOutParmCount = 0;
				// Loops while the reader is not back at the closing tag of the same name (NodeType
				// 1 is a start element) and the last read succeeded.
				while ( ((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (_ReadOk > 0) )
				{
					// The checks below are sequential ifs, so several consecutive known elements
					// can be consumed in one pass. readOk stays 0 only if none matched.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcId") )
					{
						// Parses with "." as the decimal separator and casts to int.
						gxTv_SdtTWFCategories_Level1_Wfprcid = (int)(NumberUtil.Val( oReader.Value, "."));
						// A match counts only if the previous read succeeded.
						if ( _ReadOk > 0 )
						{
							readOk = 1;
						}
						_ReadOk = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcName") )
					{
						gxTv_SdtTWFCategories_Level1_Wfprcname = oReader.Value;
						if ( _ReadOk > 0 )
						{
							readOk = 1;
						}
						_ReadOk = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtTWFCategories_Level1_Mode = oReader.Value;
						if ( _ReadOk > 0 )
						{
							readOk = 1;
						}
						_ReadOk = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
					{
						gxTv_SdtTWFCategories_Level1_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( _ReadOk > 0 )
						{
							readOk = 1;
						}
						_ReadOk = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtTWFCategories_Level1_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( _ReadOk > 0 )
						{
							readOk = 1;
						}
						_ReadOk = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcId_Z") )
					{
						gxTv_SdtTWFCategories_Level1_Wfprcid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( _ReadOk > 0 )
						{
							readOk = 1;
						}
						_ReadOk = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcName_Z") )
					{
						gxTv_SdtTWFCategories_Level1_Wfprcname_Z = oReader.Value;
						if ( _ReadOk > 0 )
						{
							readOk = 1;
						}
						_ReadOk = oReader.Read();
					}
					// Counts loop passes; this count becomes the error code below.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						// A negative result ends the loop. For example, an unknown element on the
						// third pass returns -3, and the reader's raw XML is appended to the SOAP
						// error message.
						_ReadOk = (short)(nOutParmCount*-1);
					}
				}
			}
			return _ReadOk ;
		}

		/// <summary>
		/// Writes the state elements by default.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// An empty or blank sName falls back to "TWFCategories.Level1".
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "TWFCategories.Level1";
			}
			oWriter.WriteStartElement(sName);
			// A namespace prefixed with "[*:nosend]" suppresses the xmlns attribute on the outer
			// element. The 10-character marker is stripped, so "[*:nosend]GXflow" becomes
			// "GXflow", and the checks below then add no xmlns to the children.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Str formats to width 6 with no decimals and Trim removes the padding, so 42 is
			// written as "42".
			oWriter.WriteElement("WFPrcId",  StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCategories_Level1_Wfprcid), 6, 0)));
			// After each element an xmlns="GXflow" attribute is written whenever the effective
			// namespace differs from "GXflow".
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFPrcName",  StringUtil.RTrim( gxTv_SdtTWFCategories_Level1_Wfprcname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Mode, Modified, Initialized and the _Z values are written only when state is
			// requested.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode",  StringUtil.RTrim( gxTv_SdtTWFCategories_Level1_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Modified",  StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCategories_Level1_Modified), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized",  StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCategories_Level1_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFPrcId_Z",  StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFCategories_Level1_Wfprcid_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFPrcName_Z",  StringUtil.RTrim( gxTv_SdtTWFCategories_Level1_Wfprcname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteEndElement();
		}
		#endregion

		/// <summary>
		/// Includes the state properties by default.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Always adds WFPrcId and WFPrcName. The five state properties are added only when
		/// includeState is true.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("WFPrcId", gxTv_SdtTWFCategories_Level1_Wfprcid, false);
			AddObjectProperty("WFPrcName", gxTv_SdtTWFCategories_Level1_Wfprcname, false);
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtTWFCategories_Level1_Mode, false);
				AddObjectProperty("Modified", gxTv_SdtTWFCategories_Level1_Modified, false);
				AddObjectProperty("Initialized", gxTv_SdtTWFCategories_Level1_Initialized, false);
				AddObjectProperty("WFPrcId_Z", gxTv_SdtTWFCategories_Level1_Wfprcid_Z, false);
				AddObjectProperty("WFPrcName_Z", gxTv_SdtTWFCategories_Level1_Wfprcname_Z, false);
			}
			return;
		}

		#region Properties
		/// <summary>
		/// Setters of the data properties, Initialized and the _Z values set Modified to 1. The
		/// Mode and Modified setters do not.
		/// </summary>
		[SoapElement(ElementName="WFPrcId")]
		[XmlElement(ElementName="WFPrcId")]
		public int gxTpr_Wfprcid
		{
			get { 
				return gxTv_SdtTWFCategories_Level1_Wfprcid; 
			}
			set { 
				gxTv_SdtTWFCategories_Level1_Wfprcid = value;
				gxTv_SdtTWFCategories_Level1_Modified = 1;
			}
		}

		[SoapElement(ElementName="WFPrcName")]
		[XmlElement(ElementName="WFPrcName")]
		public string gxTpr_Wfprcname
		{
			get { 
				return gxTv_SdtTWFCategories_Level1_Wfprcname; 
			}
			set { 
				gxTv_SdtTWFCategories_Level1_Wfprcname = value;
				gxTv_SdtTWFCategories_Level1_Modified = 1;
			}
		}

		[SoapElement(ElementName="Mode")]
		[XmlElement(ElementName="Mode")]
		public string gxTpr_Mode
		{
			get { 
				return gxTv_SdtTWFCategories_Level1_Mode; 
			}
			set { 
				gxTv_SdtTWFCategories_Level1_Mode = value;
			}
		}

		/// <summary>
		/// Resets to the empty value. The field has no separate null flag, which is why the
		/// matching IsNull always returns false.
		/// </summary>
		public void gxTv_SdtTWFCategories_Level1_Mode_SetNull()
		{
			gxTv_SdtTWFCategories_Level1_Mode = "";
			return  ;
		}

		public bool gxTv_SdtTWFCategories_Level1_Mode_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Modified")]
		[XmlElement(ElementName="Modified")]
		public short gxTpr_Modified
		{
			get { 
				return gxTv_SdtTWFCategories_Level1_Modified; 
			}
			set { 
				gxTv_SdtTWFCategories_Level1_Modified = value;
			}
		}

		/// <summary>
		/// Resets Modified to 0.
		/// </summary>
		public void gxTv_SdtTWFCategories_Level1_Modified_SetNull()
		{
			gxTv_SdtTWFCategories_Level1_Modified = 0;
			return  ;
		}

		public bool gxTv_SdtTWFCategories_Level1_Modified_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Initialized")]
		[XmlElement(ElementName="Initialized")]
		public short gxTpr_Initialized
		{
			get { 
				return gxTv_SdtTWFCategories_Level1_Initialized; 
			}
			set { 
				gxTv_SdtTWFCategories_Level1_Initialized = value;
				gxTv_SdtTWFCategories_Level1_Modified = 1;
			}
		}

		/// <summary>
		/// Resets Initialized to 0 without touching Modified, unlike the property setter.
		/// </summary>
		public void gxTv_SdtTWFCategories_Level1_Initialized_SetNull()
		{
			gxTv_SdtTWFCategories_Level1_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTWFCategories_Level1_Initialized_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFPrcId_Z")]
		[XmlElement(ElementName="WFPrcId_Z")]
		public int gxTpr_Wfprcid_Z
		{
			get { 
				return gxTv_SdtTWFCategories_Level1_Wfprcid_Z; 
			}
			set { 
				gxTv_SdtTWFCategories_Level1_Wfprcid_Z = value;
				gxTv_SdtTWFCategories_Level1_Modified = 1;
			}
		}

		/// <summary>
		/// Resets the WFPrcId _Z value to 0 without flagging the row as modified.
		/// </summary>
		public void gxTv_SdtTWFCategories_Level1_Wfprcid_Z_SetNull()
		{
			gxTv_SdtTWFCategories_Level1_Wfprcid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFCategories_Level1_Wfprcid_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFPrcName_Z")]
		[XmlElement(ElementName="WFPrcName_Z")]
		public string gxTpr_Wfprcname_Z
		{
			get { 
				return gxTv_SdtTWFCategories_Level1_Wfprcname_Z; 
			}
			set { 
				gxTv_SdtTWFCategories_Level1_Wfprcname_Z = value;
				gxTv_SdtTWFCategories_Level1_Modified = 1;
			}
		}

		/// <summary>
		/// Resets the WFPrcName _Z value to empty without flagging the row as modified.
		/// </summary>
		public void gxTv_SdtTWFCategories_Level1_Wfprcname_Z_SetNull()
		{
			gxTv_SdtTWFCategories_Level1_Wfprcname_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFCategories_Level1_Wfprcname_Z_IsNull()
		{
			return false ;
		}



		#endregion

		#region Initialization

		/// <summary>
		/// Sets the strings and sTagName to empty. Numeric fields keep their defaults of 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFCategories_Level1_Wfprcname = "";
			gxTv_SdtTWFCategories_Level1_Mode = "";
			gxTv_SdtTWFCategories_Level1_Wfprcname_Z = "";
			sTagName = "";
		}
		#endregion
		#region Declaration

		/// <summary>
		/// Static, so it is shared by every instance of this class.
		/// </summary>
		private static Hashtable mapper;
		short gxTv_SdtTWFCategories_Level1_Modified;
		short gxTv_SdtTWFCategories_Level1_Initialized;
		/// <summary>
		/// readOk and nOutParmCount are scratch state for readxml only.
		/// </summary>
		short readOk;
		short nOutParmCount;
		int gxTv_SdtTWFCategories_Level1_Wfprcid;
		int gxTv_SdtTWFCategories_Level1_Wfprcid_Z;
		string gxTv_SdtTWFCategories_Level1_Wfprcname;
		string gxTv_SdtTWFCategories_Level1_Mode;
		string gxTv_SdtTWFCategories_Level1_Wfprcname_Z;
		/// <summary>
		/// Name of the element readxml started on, used to detect its closing tag.
		/// </summary>
		string sTagName;
		Assembly constructorCallingAssembly;
		#endregion
	}
	/// <summary>
	/// Data-contract view of SdtTWFCategories. Members are ordered 0 to 3, with the hash at order
	/// 9.
	/// </summary>
	[DataContract(Name = @"TWFCategories", Namespace = "GXflow")]
	public class SdtTWFCategories_RESTInterface : GxGenericCollectionItem<SdtTWFCategories>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFCategories_RESTInterface( ) : base()
		{	
		}

		public SdtTWFCategories_RESTInterface( SdtTWFCategories psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="WFCatId", Order=0)]
		[GxSeudo()]
		public  string gxTpr_Wfcatid
		{
			// Reads trim trailing spaces. Writes pass the value through unchanged.
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfcatid) ;
			}
			set { 
				sdt.gxTpr_Wfcatid =  value;
			}
		}

		[DataMember(Name="WFCatDsc", Order=1)]
		[GxSeudo()]
		public  string gxTpr_Wfcatdsc
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfcatdsc) ;
			}
			set { 
				sdt.gxTpr_Wfcatdsc =  value;
			}
		}

		[DataMember(Name="WFCatUID", Order=2)]
		[GxSeudo()]
		public  string gxTpr_Wfcatuid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfcatuid) ;
			}
			set { 
				sdt.gxTpr_Wfcatuid =  value;
			}
		}

		[DataMember(Name="Level1", Order=3)]

		public GxGenericCollection<SdtTWFCategories_Level1_RESTInterface> gxTpr_Level1
		{
			get {
				// Each get builds a new REST collection over the underlying Level1 items. Set
				// loads the incoming items into the existing underlying collection rather than
				// replacing it.
				return new GxGenericCollection<SdtTWFCategories_Level1_RESTInterface>(sdt.gxTpr_Level1) ;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Level1);
			}
		}
		#endregion

		#region Help methods

		/// <summary>
		/// Typed access to the base Sdt object. The cast fails if Sdt holds another type.
		/// </summary>
		public SdtTWFCategories sdt
		{
			get { 
				return (SdtTWFCategories)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so sdt would be null here. An empty
		/// instance is created before members are assigned into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFCategories() ;
			}
		}
		#endregion

		#region Hash
		/// <summary>
		/// Computed once through getHash when StrCmp reports md5Hash equal to null. A value
		/// assigned through the setter is returned as is instead.
		/// </summary>
		[DataMember( Name = "gx_md5_hash", Order = 9 )]
		public string Hash
		{
			get{ 
				if (StringUtil.StrCmp(md5Hash, null)==0)
					md5Hash=getHash();
				return md5Hash;
			}
			set { 
				md5Hash =  value;
			}
		}
		#endregion

		#region Declaration
		string md5Hash;
		#endregion 
	}
	[DataContract(Name = @"TWFCategories.Level1", Namespace = "GXflow")]
	public class SdtTWFCategories_Level1_RESTInterface : GxGenericCollectionItem<SdtTWFCategories_Level1>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFCategories_Level1_RESTInterface( ) : base()
		{	
		}

		public SdtTWFCategories_Level1_RESTInterface( SdtTWFCategories_Level1 psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// A null value is stored as 0. The getter always returns a value.
		/// </summary>
		[DataMember(Name="WFPrcId", Order=0)]
		[GxSeudo()]
		public Nullable<int> gxTpr_Wfprcid
		{
			get { 
				return sdt.gxTpr_Wfprcid ;
			}
			set { 
				sdt.gxTpr_Wfprcid = (int)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name="WFPrcName", Order=1)]
		[GxSeudo()]
		public  string gxTpr_Wfprcname
		{
			// Trailing spaces are trimmed on read only.
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfprcname) ;
			}
			set { 
				sdt.gxTpr_Wfprcname =  value;
			}
		}
		#endregion

		#region Help methods

		public SdtTWFCategories_Level1 sdt
		{
			get { 
				return (SdtTWFCategories_Level1)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures a row object exists before deserialized members are assigned to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFCategories_Level1() ;
			}
		}
		#endregion
	}
}
