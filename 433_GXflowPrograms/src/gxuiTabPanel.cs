/*
 * Holds the state of one UI tab panel: its id, name, program name, internal name, web-component
 * name and a selected flag. It converts that state to and from XML and JSON. ToXml and FromXml go
 * through the .NET XmlSerializer and rely on the attributed properties. readxml and writexml
 * stream the same six elements through the GeneXus reader and writer by hand. A second class wraps
 * a panel for REST data contracts and forwards to its properties, right-trimming strings. Both XML
 * paths use the element names Id, Name, PgmName, InternalName, WCName and Selected, so renaming
 * one means updating every path.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using GeneXus.XML;
namespace GXflow.Programs
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="gxuiTabPanel")]
	[XmlType(TypeName="gxuiTabPanel" , Namespace="gxui" )]
	[Serializable]
	public class SdtgxuiTabPanel : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor. This one only empties the
		/// strings and leaves context unset.
		/// </summary>
		public SdtgxuiTabPanel( )
		{
			/* Constructor for serialization */
			gxTv_SdtgxuiTabPanel_Id = "";

			gxTv_SdtgxuiTabPanel_Name = "";

			gxTv_SdtgxuiTabPanel_Pgmname = "";

			gxTv_SdtgxuiTabPanel_Internalname = "";

			gxTv_SdtgxuiTabPanel_Wcname = "";
		}

		/// <summary>
		/// Use this constructor when readxml will run, because readxml appends error text to
		/// context.
		/// </summary>
		public SdtgxuiTabPanel(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#region Json
		/// <summary>
		/// One table shared by all instances, created on first use.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Nothing in this class adds entries, and a Hashtable returns null for a key it lacks, so
		/// each lookup here returns null.
		/// </summary>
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
		/// The given namespace becomes the default namespace of the output. includeHeader only
		/// controls whether the XML declaration is written.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLData="";

			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriter writer;

			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;

			writer = System.Xml.XmlWriter.Create(stream,settings);
			System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
			namespaces.Add(string.Empty, sNameSpace);
			ser.Serialize(writer,this,namespaces);
			// Rewinds the stream after writing. Otherwise the reader would start at the end and
			// return an empty string.
			stream.Seek(0,System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			sXMLData = sr.ReadToEnd();
			stream.Close();

			return sXMLData;
		}

		/// <summary>
		/// Blank or whitespace-only input leaves the panel untouched. Otherwise the text is
		/// deserialized into a separate instance in the gxui namespace and its six values are
		/// copied here.
		/// </summary>
		public override void FromXml(string s,string name)
		{
			if (s.Trim().Length == 0)
				return;

			SdtgxuiTabPanel deserialized;

			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "gxui");
			System.IO.StringReader stream = new System.IO.StringReader(s);
			deserialized = (SdtgxuiTabPanel)ser.Deserialize(stream);
			stream.Close();

			gxTpr_Id = (string)(deserialized.gxTpr_Id);
			gxTpr_Name = (string)(deserialized.gxTpr_Name);
			gxTpr_Pgmname = (string)(deserialized.gxTpr_Pgmname);
			gxTpr_Internalname = (string)(deserialized.gxTpr_Internalname);
			gxTpr_Wcname = (string)(deserialized.gxTpr_Wcname);
			gxTpr_Selected = (bool)(deserialized.gxTpr_Selected);

		}
		/// <summary>
		/// The element name at entry is saved in sTagName, and the loop reads children until that
		/// element's closing tag. A simple (empty) element returns 1 without reading children.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, String sName)
		{
			short exitStatus = 1 ;
			sTagName = oReader.Name ;
			if (oReader.IsSimple == 0)
			{
				exitStatus = (short) (oReader.Read()) ;
				nOutParmCount = (short) (0);
				// The loop ends at the closing tag or when exitStatus drops to zero or below,
				// either because the reader stops or because a child was not recognised.
				while ( ( ( GeneXus.Utils.StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( exitStatus > 0 ) )
				{ 
					{
						// The checks below are separate ifs, not else-ifs. When children arrive in
						// this order, one pass can consume several of them (Id then Name), so
						// nOutParmCount counts passes, not elements.
						readOk = (short) (0);
						if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "Id") )
						{
							gxTv_SdtgxuiTabPanel_Id = oReader.Value;
							if ( exitStatus > 0 )
							{
								readOk = (short) (1);
							}
							exitStatus = (short) (oReader.Read()) ;
						}
						if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "Name") )
						{
							gxTv_SdtgxuiTabPanel_Name = oReader.Value;
							if ( exitStatus > 0 )
							{
								readOk = (short) (1);
							}
							exitStatus = (short) (oReader.Read()) ;
						}
						if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "PgmName") )
						{
							gxTv_SdtgxuiTabPanel_Pgmname = oReader.Value;
							if ( exitStatus > 0 )
							{
								readOk = (short) (1);
							}
							exitStatus = (short) (oReader.Read()) ;
						}
						if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "InternalName") )
						{
							gxTv_SdtgxuiTabPanel_Internalname = oReader.Value;
							if ( exitStatus > 0 )
							{
								readOk = (short) (1);
							}
							exitStatus = (short) (oReader.Read()) ;
						}
						if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "WCName") )
						{
							gxTv_SdtgxuiTabPanel_Wcname = oReader.Value;
							if ( exitStatus > 0 )
							{
								readOk = (short) (1);
							}
							exitStatus = (short) (oReader.Read()) ;
						}
						if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "Selected") )
						{
							// Only "true" or "1" set the flag. Any other text, including "True" if
							// StrCmp matches case, sets it to false.
							gxTv_SdtgxuiTabPanel_Selected = (bool)(GeneXus.Utils.StringUtil.StrCmp(oReader.Value, "true")==0||GeneXus.Utils.StringUtil.StrCmp(oReader.Value, "1")==0);
							if ( exitStatus > 0 )
							{
								readOk = (short) (1);
							}
							exitStatus = (short) (oReader.Read()) ;
						}
						nOutParmCount = (short) (nOutParmCount+1);
						// No name matched in this pass, so the error text is recorded and the loop
						// is stopped with a negative status. A failure on the third pass returns
						// -3.
						if ( readOk == 0 )
						{
							context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+GeneXus.Utils.StringUtil.NewLine();
							context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML();
							exitStatus = (short) (nOutParmCount*-1);
						}
					}
				}
			}
			return exitStatus ;
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			 // Defaults to including state.
			 writexml( oWriter,  sName,  sNameSpace,  true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{
			// A blank name or namespace falls back to the gxui element and namespace.
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "gxuiTabPanel";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "gxui";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker "[*:nosend]" suppresses the
			// xmlns attribute, and the marker is stripped. "[*:nosend]gxui" has length 14, so
			// Right keeps 4 characters, "gxui".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, (short)(10)), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}

			oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtgxuiTabPanel_Id));
			// After each child element, an xmlns="gxui" attribute is written whenever the
			// container namespace is not gxui, so the children stay in gxui.
			if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "gxui");
			}

			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtgxuiTabPanel_Name));
			if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "gxui");
			}

			oWriter.WriteElement("PgmName", StringUtil.RTrim( gxTv_SdtgxuiTabPanel_Pgmname));
			if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "gxui");
			}

			oWriter.WriteElement("InternalName", StringUtil.RTrim( gxTv_SdtgxuiTabPanel_Internalname));
			if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "gxui");
			}

			oWriter.WriteElement("WCName", StringUtil.RTrim( gxTv_SdtgxuiTabPanel_Wcname));
			if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "gxui");
			}

			// The flag is written as BoolToStr text. readxml accepts it back only as "true" or
			// "1".
			oWriter.WriteElement("Selected", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtgxuiTabPanel_Selected)));
			if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "gxui");
			}
			oWriter.WriteEndElement();

		}

		public override void ToJSON()
		{
			// Defaults to including state.
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// The six values are added in the same order and with the same names as the XML elements.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtgxuiTabPanel_Id, false);

			AddObjectProperty("Name", gxTv_SdtgxuiTabPanel_Name, false);

			AddObjectProperty("PgmName", gxTv_SdtgxuiTabPanel_Pgmname, false);

			AddObjectProperty("InternalName", gxTv_SdtgxuiTabPanel_Internalname, false);

			AddObjectProperty("WCName", gxTv_SdtgxuiTabPanel_Wcname, false);

			AddObjectProperty("Selected", gxTv_SdtgxuiTabPanel_Selected, false);
			return;
		}
		/// <summary>
		/// The XmlElement names here drive ToXml and FromXml. They must match the names readxml and
		/// writexml use.
		/// </summary>
		[SoapElement(ElementName="Id" )]
		[XmlElement(ElementName="Id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtgxuiTabPanel_Id ;
			}

			set {
				gxTv_SdtgxuiTabPanel_Id = (string)(value);
			}

		}

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtgxuiTabPanel_Name ;
			}

			set {
				gxTv_SdtgxuiTabPanel_Name = (string)(value);
			}

		}

		[SoapElement(ElementName="PgmName" )]
		[XmlElement(ElementName="PgmName"   )]
		public string gxTpr_Pgmname
		{
			get {
				return gxTv_SdtgxuiTabPanel_Pgmname ;
			}

			set {
				gxTv_SdtgxuiTabPanel_Pgmname = (string)(value);
			}

		}

		[SoapElement(ElementName="InternalName" )]
		[XmlElement(ElementName="InternalName"   )]
		public string gxTpr_Internalname
		{
			get {
				return gxTv_SdtgxuiTabPanel_Internalname ;
			}

			set {
				gxTv_SdtgxuiTabPanel_Internalname = (string)(value);
			}

		}

		[SoapElement(ElementName="WCName" )]
		[XmlElement(ElementName="WCName"   )]
		public string gxTpr_Wcname
		{
			get {
				return gxTv_SdtgxuiTabPanel_Wcname ;
			}

			set {
				gxTv_SdtgxuiTabPanel_Wcname = (string)(value);
			}

		}

		[SoapElement(ElementName="Selected" )]
		[XmlElement(ElementName="Selected"   )]
		public bool gxTpr_Selected
		{
			get {
				return gxTv_SdtgxuiTabPanel_Selected ;
			}

			set {
				gxTv_SdtgxuiTabPanel_Selected = (bool)(value);
			}

		}

		#region Initialization

		/// <summary>
		/// Resets the same strings as the parameterless constructor and also clears sTagName.
		/// Selected keeps its default of false.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtgxuiTabPanel_Id = "";
			gxTv_SdtgxuiTabPanel_Name = "";
			gxTv_SdtgxuiTabPanel_Pgmname = "";
			gxTv_SdtgxuiTabPanel_Internalname = "";
			gxTv_SdtgxuiTabPanel_Wcname = "";
			sTagName = "";
		}

		/// <summary>
		/// readOk and nOutParmCount are working state for readxml, held on the instance and reset
		/// at the start of each read.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtgxuiTabPanel_Id ;
		protected string gxTv_SdtgxuiTabPanel_Name ;
		protected string gxTv_SdtgxuiTabPanel_Pgmname ;
		protected string gxTv_SdtgxuiTabPanel_Internalname ;
		protected string gxTv_SdtgxuiTabPanel_Wcname ;
		protected string sTagName;
		protected bool gxTv_SdtgxuiTabPanel_Selected ;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Data-contract wrapper for REST. String members are right-trimmed on read and stored as given
	/// on write. Selected passes through unchanged.
	/// </summary>
	[DataContract(Name=@"gxuiTabPanel", Namespace="gxui")]
	public class SdtgxuiTabPanel_RESTInterface : GxGenericCollectionItem<SdtgxuiTabPanel>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtgxuiTabPanel_RESTInterface() : base()
		{	
		}

		public SdtgxuiTabPanel_RESTInterface( SdtgxuiTabPanel psdt ) : base(psdt)
		{	
		}

		#region Rest Interface

		[DataMember(Name=@"Id", Order=0)]
		public  string gxTpr_Id
		{ 
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Id);
			} 
			set {  
				sdt.gxTpr_Id = value;
			} 
		}
	
		[DataMember(Name=@"Name", Order=1)]
		public  string gxTpr_Name
		{ 
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);
			} 
			set {  
				sdt.gxTpr_Name = value;
			} 
		}
	
		[DataMember(Name=@"PgmName", Order=2)]
		public  string gxTpr_Pgmname
		{ 
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Pgmname);
			} 
			set {  
				sdt.gxTpr_Pgmname = value;
			} 
		}
	
		[DataMember(Name=@"InternalName", Order=3)]
		public  string gxTpr_Internalname
		{ 
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Internalname);
			} 
			set {  
				sdt.gxTpr_Internalname = value;
			} 
		}
	
		[DataMember(Name=@"WCName", Order=4)]
		public  string gxTpr_Wcname
		{ 
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wcname);
			} 
			set {  
				sdt.gxTpr_Wcname = value;
			} 
		}
	
		[DataMember(Name=@"Selected", Order=5)]
		public bool gxTpr_Selected
		{ 
			get { 
				return sdt.gxTpr_Selected;
			} 
			set { 
				sdt.gxTpr_Selected = value;
			} 
		}
	

		#endregion

		public SdtgxuiTabPanel sdt
		{
			get { 
				return (SdtgxuiTabPanel)Sdt;
			} 
			set { 
				Sdt = value;
			}  
		}

		/// <summary>
		/// Creates the inner panel before members are assigned, since deserialization skips
		/// constructors. The panel is created without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtgxuiTabPanel() ;
			} 
		} 		
		#endregion
	}
}
