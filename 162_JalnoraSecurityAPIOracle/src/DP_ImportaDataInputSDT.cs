/*
 * Carries the input for a repository import in the jalnora.security namespace. It holds two
 * administrator credential strings, a repository administrator name, a final version string, two
 * boolean switches and a nested import configuration. SdtDP_ImportaDataInputSDT stores these
 * values and converts them to and from XML in two ways: through the framework XmlSerializer in
 * ToXml and FromXml, or one element at a time in readxml and writexml, which pass the
 * ImportConfiguration element to the nested object's own readxml and writexml. ToJSON emits the
 * same members and skips the configuration while it is null.
 * SdtDP_ImportaDataInputSDT_RESTInterface wraps an instance for data-contract serialization and
 * forwards each member to it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using Jalnora.Security;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="DP_ImportaDataInputSDT")]
	[XmlType(TypeName="DP_ImportaDataInputSDT" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	[XmlInclude(typeof( SdtImportRepositoryConfigurationSDT ))]
	public class SdtDP_ImportaDataInputSDT : GxUserType
	{
	/// <summary>
	/// Sets the four strings to empty text without calling initialize; the booleans start false and
	/// the configuration starts null.
	/// </summary>
	public SdtDP_ImportaDataInputSDT( )
	{
		/* Constructor for complex variables */
		gxTv_SdtDP_ImportaDataInputSDT_Gamadminuser = "";
		gxTv_SdtDP_ImportaDataInputSDT_Gamadminpass = "";
		gxTv_SdtDP_ImportaDataInputSDT_Repadminname = "";
		gxTv_SdtDP_ImportaDataInputSDT_Finalgamversion = "";

	}

	/// <summary>
	/// Stores the context that readxml uses for error text and that the getter and readxml pass
	/// when they create the nested configuration; initialize then blanks the strings and the tag
	/// name.
	/// </summary>
	public SdtDP_ImportaDataInputSDT( IGxContext context )
	{
		this.context = context;
		initialize();
	}

		/// <summary>
		/// Created on the first JsonMap call and shared by all instances; this class adds no
		/// entries, so any key the table lacks maps to null.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override string ToXml( bool includeHeader ,
		                     bool includeState       ,
		                     string name             ,
		                     string sNameSpace       )
		{
			string sXMLHeader = "";
			// The serializer namespace and the empty-prefix mapping both use sNameSpace, which
			// makes it the default xmlns of the output.
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
         // To omit the xml declaration we need to use an xml writer to wrap a memory stream. Not very elegant.
			System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add( "", sNameSpace);
			ser.Serialize(xw, this, ns);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			sXMLHeader = sr.ReadToEnd();
			stream.Close();
			return sXMLHeader;
		}

		public override void FromXml(string s, string name)
		{
			// An empty or whitespace-only string returns early and leaves every member unchanged.
			if ( s != null && s.Trim().Length == 0 ) return;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader sReader = new System.IO.StringReader(s);
			SdtDP_ImportaDataInputSDT obj;
			obj = (SdtDP_ImportaDataInputSDT) ser.Deserialize(sReader);
			sReader.Close();
			this.gxTpr_Gamadminuser = obj.gxTpr_Gamadminuser;
			this.gxTpr_Gamadminpass = obj.gxTpr_Gamadminpass;
			this.gxTpr_Repadminname = obj.gxTpr_Repadminname;
			this.gxTpr_Finalgamversion = obj.gxTpr_Finalgamversion;
			this.gxTpr_Mustcreatenewrepository = obj.gxTpr_Mustcreatenewrepository;
			this.gxTpr_Isverbosemode = obj.gxTpr_Isverbosemode;
			// Reading obj.gxTpr_Importconfiguration goes through its lazy getter, so even when the
			// parsed XML had no ImportConfiguration element this copy assigns a new empty
			// configuration and the field is no longer null.
			this.gxTpr_Importconfiguration = obj.gxTpr_Importconfiguration;
		}
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			/* Reading method of Sdt DP_ImportaDataInputSDT */
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Loops while the last read returned a positive status and the reader is not on a
				// node named like the opening tag, unless that node's type is 1.
				while ( ( GXSoapError > 0 ) && ( StringUtil.StrCmp(oReader.Name, sTagName) != 0  || oReader.NodeType == 1 ) )
				{
					readOk = 0;
					// The checks are separate ifs rather than else-ifs, and each match reads on,
					// so children in this order can all be taken in one pass: GamAdminUser
					// followed by GamAdminPass are both stored in a single loop turn, which adds
					// only 1 to nOutParmCount.
					if ( StringUtil.StrCmp2(oReader.LocalName, "GamAdminUser") )
					{
						// String members take the reader value as it is, with no trimming;
						// writexml right-trims them only on output.
						gxTv_SdtDP_ImportaDataInputSDT_Gamadminuser = (string)(oReader.Value);
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "GamAdminPass") )
					{
						gxTv_SdtDP_ImportaDataInputSDT_Gamadminpass = (string)(oReader.Value);
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "RepAdminName") )
					{
						gxTv_SdtDP_ImportaDataInputSDT_Repadminname = (string)(oReader.Value);
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "FinalGamVersion") )
					{
						gxTv_SdtDP_ImportaDataInputSDT_Finalgamversion = (string)(oReader.Value);
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "MustCreateNewRepository") )
					{
						// Only the exact texts "true" and "1" give true; any other value,
						// including an empty one, gives false.
						gxTv_SdtDP_ImportaDataInputSDT_Mustcreatenewrepository = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "IsVerboseMode") )
					{
						gxTv_SdtDP_ImportaDataInputSDT_Isverbosemode = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ImportConfiguration") )
					{
						// Creates the nested configuration on first sight so its readxml has a
						// target; an existing configuration is reused.
						if ( gxTv_SdtDP_ImportaDataInputSDT_Importconfiguration == null )
						{
							gxTv_SdtDP_ImportaDataInputSDT_Importconfiguration = new SdtImportRepositoryConfigurationSDT(context);
						}
						// The nested reader runs only when the element has content or attributes,
						// so an empty ImportConfiguration element with no attributes leaves the
						// configuration as created or found and still counts as read.
						if ( (oReader.IsSimple == 0) || (oReader.AttributeCount>0) )
						{
							GXSoapError = gxTv_SdtDP_ImportaDataInputSDT_Importconfiguration.readxml(oReader, "ImportConfiguration");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// An unrecognised child adds the parent tag name and the raw XML to
					// context.sSOAPErrMsg and sets the status to minus the loop turns so far,
					// which stops the loop; an unknown first child returns -1.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine() ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			this.writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank or null name and namespace fall back to DP_ImportaDataInputSDT and
			// jalnora.security.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "DP_ImportaDataInputSDT";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the [*:nosend] marker writes no xmlns on this element and
			// is cut to its remaining text, which the comparisons below then use.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Children are written in the fixed order GamAdminUser, GamAdminPass, RepAdminName,
			// FinalGamVersion, MustCreateNewRepository, IsVerboseMode, ImportConfiguration, and
			// each string is right-trimmed.
			oWriter.WriteElement("GamAdminUser", StringUtil.RTrim( gxTv_SdtDP_ImportaDataInputSDT_Gamadminuser));
   			// When the outer namespace is not jalnora.security, each child element declares it
   			// itself so it keeps its own namespace.
   			if (StringUtil.StrCmp(sNameSpace,"jalnora.security") != 0)
   			{
   				oWriter.WriteAttribute("xmlns", "jalnora.security");
   			}
			oWriter.WriteElement("GamAdminPass", StringUtil.RTrim( gxTv_SdtDP_ImportaDataInputSDT_Gamadminpass));
   			if (StringUtil.StrCmp(sNameSpace,"jalnora.security") != 0)
   			{
   				oWriter.WriteAttribute("xmlns", "jalnora.security");
   			}
			oWriter.WriteElement("RepAdminName", StringUtil.RTrim( gxTv_SdtDP_ImportaDataInputSDT_Repadminname));
   			if (StringUtil.StrCmp(sNameSpace,"jalnora.security") != 0)
   			{
   				oWriter.WriteAttribute("xmlns", "jalnora.security");
   			}
			oWriter.WriteElement("FinalGamVersion", StringUtil.RTrim( gxTv_SdtDP_ImportaDataInputSDT_Finalgamversion));
   			if (StringUtil.StrCmp(sNameSpace,"jalnora.security") != 0)
   			{
   				oWriter.WriteAttribute("xmlns", "jalnora.security");
   			}
			oWriter.WriteElement("MustCreateNewRepository", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDP_ImportaDataInputSDT_Mustcreatenewrepository)));
   			if (StringUtil.StrCmp(sNameSpace,"jalnora.security") != 0)
   			{
   				oWriter.WriteAttribute("xmlns", "jalnora.security");
   			}
			oWriter.WriteElement("IsVerboseMode", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDP_ImportaDataInputSDT_Isverbosemode)));
   			if (StringUtil.StrCmp(sNameSpace,"jalnora.security") != 0)
   			{
   				oWriter.WriteAttribute("xmlns", "jalnora.security");
   			}
			// A null configuration writes no ImportConfiguration element at all.
			if ( gxTv_SdtDP_ImportaDataInputSDT_Importconfiguration != null )
			{
				string aux_sNameSpace ;
				// When this element already uses jalnora.security, the nested one gets the nosend
				// marker so it inherits the namespace without repeating xmlns; otherwise it gets
				// the plain namespace and declares it. For example, an outer namespace "other"
				// produces ImportConfiguration with xmlns="jalnora.security".
				if (StringUtil.StrCmp(sNameSpace,"jalnora.security") == 0)
				{
					aux_sNameSpace = "[*:nosend]jalnora.security" ;
				}
				else
				{
					aux_sNameSpace = "jalnora.security" ;
				}
				gxTv_SdtDP_ImportaDataInputSDT_Importconfiguration.writexml(oWriter, "ImportConfiguration", aux_sNameSpace);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
		public override void ToJSON(bool includeState)
		{
			// includeState is ignored; the six scalar members are always added, even when a string
			// is empty.
			AddObjectProperty("GamAdminUser", gxTv_SdtDP_ImportaDataInputSDT_Gamadminuser, false);


			AddObjectProperty("GamAdminPass", gxTv_SdtDP_ImportaDataInputSDT_Gamadminpass, false);


			AddObjectProperty("RepAdminName", gxTv_SdtDP_ImportaDataInputSDT_Repadminname, false);


			AddObjectProperty("FinalGamVersion", gxTv_SdtDP_ImportaDataInputSDT_Finalgamversion, false);


			AddObjectProperty("MustCreateNewRepository", gxTv_SdtDP_ImportaDataInputSDT_Mustcreatenewrepository, false);


			AddObjectProperty("IsVerboseMode", gxTv_SdtDP_ImportaDataInputSDT_Isverbosemode, false);

			// Tests the field rather than the property, so producing JSON does not create an empty
			// configuration.
			if ( gxTv_SdtDP_ImportaDataInputSDT_Importconfiguration != null)
			{
				AddObjectProperty("ImportConfiguration", gxTv_SdtDP_ImportaDataInputSDT_Importconfiguration, false);
			}
			return;
		}
		[SoapElement(ElementName="GamAdminUser" )]
		[XmlElement(ElementName="GamAdminUser"   )]
		public string gxTpr_Gamadminuser
		{
			get {
				return gxTv_SdtDP_ImportaDataInputSDT_Gamadminuser ;
			}
			set {
				gxTv_SdtDP_ImportaDataInputSDT_Gamadminuser = value;
			}
		}

		[SoapElement(ElementName="GamAdminPass" )]
		[XmlElement(ElementName="GamAdminPass"   )]
		public string gxTpr_Gamadminpass
		{
			get {
				return gxTv_SdtDP_ImportaDataInputSDT_Gamadminpass ;
			}
			set {
				gxTv_SdtDP_ImportaDataInputSDT_Gamadminpass = value;
			}
		}

		[SoapElement(ElementName="RepAdminName" )]
		[XmlElement(ElementName="RepAdminName"   )]
		public string gxTpr_Repadminname
		{
			get {
				return gxTv_SdtDP_ImportaDataInputSDT_Repadminname ;
			}
			set {
				gxTv_SdtDP_ImportaDataInputSDT_Repadminname = value;
			}
		}

		[SoapElement(ElementName="FinalGamVersion" )]
		[XmlElement(ElementName="FinalGamVersion"   )]
		public string gxTpr_Finalgamversion
		{
			get {
				return gxTv_SdtDP_ImportaDataInputSDT_Finalgamversion ;
			}
			set {
				gxTv_SdtDP_ImportaDataInputSDT_Finalgamversion = value;
			}
		}

		[SoapElement(ElementName="MustCreateNewRepository" )]
		[XmlElement(ElementName="MustCreateNewRepository"   )]
		public bool gxTpr_Mustcreatenewrepository
		{
			get {
				return gxTv_SdtDP_ImportaDataInputSDT_Mustcreatenewrepository ;
			}
			set {
				gxTv_SdtDP_ImportaDataInputSDT_Mustcreatenewrepository = value;
			}
		}

		[SoapElement(ElementName="IsVerboseMode" )]
		[XmlElement(ElementName="IsVerboseMode"   )]
		public bool gxTpr_Isverbosemode
		{
			get {
				return gxTv_SdtDP_ImportaDataInputSDT_Isverbosemode ;
			}
			set {
				gxTv_SdtDP_ImportaDataInputSDT_Isverbosemode = value;
			}
		}

		[SoapElement(ElementName="ImportConfiguration" )]
		[XmlElement(ElementName="ImportConfiguration"   )]
		public SdtImportRepositoryConfigurationSDT gxTpr_Importconfiguration
		{
			// Reading this property never returns null: a missing configuration is created with
			// this instance's context and kept, so after any read IsNull reports false and
			// writexml and ToJSON include it.
			get {
				if ( gxTv_SdtDP_ImportaDataInputSDT_Importconfiguration == null )
				{
					gxTv_SdtDP_ImportaDataInputSDT_Importconfiguration = new SdtImportRepositoryConfigurationSDT(context);
				}
				return gxTv_SdtDP_ImportaDataInputSDT_Importconfiguration ;
			}
			set {
				gxTv_SdtDP_ImportaDataInputSDT_Importconfiguration = value;
			}
		}
		/// <summary>
		/// After this call writexml and ToJSON omit ImportConfiguration until something assigns the
		/// property or reads it again.
		/// </summary>
		public void gxTv_SdtDP_ImportaDataInputSDT_Importconfiguration_SetNull()
		{
			gxTv_SdtDP_ImportaDataInputSDT_Importconfiguration = null;
			return  ;
		}

		public bool gxTv_SdtDP_ImportaDataInputSDT_Importconfiguration_IsNull()
		{
			if ( gxTv_SdtDP_ImportaDataInputSDT_Importconfiguration == null )
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Resets the four strings and the tag name; the booleans and the configuration keep their
		/// values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDP_ImportaDataInputSDT_Gamadminuser = "";
			gxTv_SdtDP_ImportaDataInputSDT_Gamadminpass = "";
			gxTv_SdtDP_ImportaDataInputSDT_Repadminname = "";
			gxTv_SdtDP_ImportaDataInputSDT_Finalgamversion = "";
			sTagName = "";
			return  ;
		}
		/// <summary>
		/// readOk, nOutParmCount and sTagName are working state for readxml, set during each call
		/// and carried between its loop turns.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtDP_ImportaDataInputSDT_Gamadminpass;
		protected string gxTv_SdtDP_ImportaDataInputSDT_Finalgamversion;
		protected string sTagName;
		protected bool gxTv_SdtDP_ImportaDataInputSDT_Mustcreatenewrepository;
		protected bool gxTv_SdtDP_ImportaDataInputSDT_Isverbosemode;
		protected string gxTv_SdtDP_ImportaDataInputSDT_Gamadminuser;
		protected string gxTv_SdtDP_ImportaDataInputSDT_Repadminname;
		protected SdtImportRepositoryConfigurationSDT gxTv_SdtDP_ImportaDataInputSDT_Importconfiguration=null   ;
	}

	/// <summary>
	/// Data-contract view of SdtDP_ImportaDataInputSDT for REST bodies; it stores nothing itself,
	/// and each member reads or writes the wrapped instance in the order given by Order.
	/// </summary>
	[DataContract(Name=@"DP_ImportaDataInputSDT", Namespace="jalnora.security")]
	public class SdtDP_ImportaDataInputSDT_RESTInterface : GxGenericCollectionItem<SdtDP_ImportaDataInputSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDP_ImportaDataInputSDT_RESTInterface( ) : base()
		{
		}

		public SdtDP_ImportaDataInputSDT_RESTInterface( SdtDP_ImportaDataInputSDT psdt ) : base(psdt)
		{
		}

		[DataMember( Name="GamAdminUser" , Order=0 )]
		public string gxTpr_Gamadminuser
		{
			get {
				return sdt.gxTpr_Gamadminuser ;
			}

			set {
				sdt.gxTpr_Gamadminuser = value;
			}
		}

		[DataMember( Name="GamAdminPass" , Order=1 )]
		public string gxTpr_Gamadminpass
		{
			get {
				// GamAdminPass and FinalGamVersion are right-trimmed when read here, while
				// GamAdminUser and RepAdminName are returned as stored.
				return StringUtil.RTrim( sdt.gxTpr_Gamadminpass) ;
			}

			set {
				sdt.gxTpr_Gamadminpass = value;
			}
		}

		[DataMember( Name="RepAdminName" , Order=2 )]
		public string gxTpr_Repadminname
		{
			get {
				return sdt.gxTpr_Repadminname ;
			}

			set {
				sdt.gxTpr_Repadminname = value;
			}
		}

		[DataMember( Name="FinalGamVersion" , Order=3 )]
		public string gxTpr_Finalgamversion
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Finalgamversion) ;
			}

			set {
				sdt.gxTpr_Finalgamversion = value;
			}
		}

		[DataMember( Name="MustCreateNewRepository" , Order=4 )]
		public bool gxTpr_Mustcreatenewrepository
		{
			get {
				return sdt.gxTpr_Mustcreatenewrepository ;
			}

			set {
				sdt.gxTpr_Mustcreatenewrepository = value;
			}
		}

		[DataMember( Name="IsVerboseMode" , Order=5 )]
		public bool gxTpr_Isverbosemode
		{
			get {
				return sdt.gxTpr_Isverbosemode ;
			}

			set {
				sdt.gxTpr_Isverbosemode = value;
			}
		}

		[DataMember( Name="ImportConfiguration" , Order=6 )]
		public SdtImportRepositoryConfigurationSDT_RESTInterface gxTpr_Importconfiguration
		{
			get {
				// Each read builds a new wrapper around the configuration, and the inner getter
				// creates the configuration if it is missing, so REST output always contains an
				// ImportConfiguration object.
				return new SdtImportRepositoryConfigurationSDT_RESTInterface(sdt.gxTpr_Importconfiguration) ;
			}

			set {
				// Stores the configuration held by the incoming wrapper, so the setter needs a
				// non-null value.
				sdt.gxTpr_Importconfiguration = value.sdt;
			}
		}


		public SdtDP_ImportaDataInputSDT sdt
		{
			get {
				return (SdtDP_ImportaDataInputSDT)Sdt ;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so this hook creates the wrapped
		/// instance before any member setter runs; without it every setter would dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDP_ImportaDataInputSDT() ;
			}
		}
	}
}
