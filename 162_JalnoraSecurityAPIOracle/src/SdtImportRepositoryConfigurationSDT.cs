/*
 * Holds the settings for importing a repository: a package directory path, a nested
 * RepositoryCreate object, an UpdateConnectionFile flag and an administrator role. It converts
 * them to and from XML and JSON. ToXml and FromXml use the .NET XmlSerializer. readxml and
 * writexml walk the GeneXus XML reader and writer, and hand the nested element to
 * SdtRepositoryCreateSDT's own readxml and writexml. The nested object is created on demand:
 * reading the property creates it, and SetNull and IsNull let callers clear it and test for that.
 * When it is null, writexml and ToJSON leave it out. The RESTInterface class wraps one instance
 * for DataContract serialization.
 */
using System;
using System.Collections;
using System.IO;
using GeneXus.Application;
using GeneXus.Resources;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.XML;

namespace Jalnora.Security.API
{
	/// <summary>
	/// XmlInclude lets XmlSerializer handle the nested SdtRepositoryCreateSDT type when it builds
	/// this type's serializer.
	/// </summary>
	[XmlRootAttribute(ElementName="ImportRepositoryConfigurationSDT")]
	[XmlSerializerFormatAttribute()]
	[XmlTypeAttribute(TypeName="ImportRepositoryConfigurationSDT", Namespace="jalnora.security")]
	[XmlIncludeAttribute(typeof(SdtRepositoryCreateSDT))]
	[Serializable()]
	public  class SdtImportRepositoryConfigurationSDT : GxUserType
	{
		/// <summary>
		/// Empties the two strings and leaves the nested object null and the flag false; context
		/// stays unset, so a nested object created later through the getter receives a null
		/// context.
		/// </summary>
		public SdtImportRepositoryConfigurationSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtImportRepositoryConfigurationSDT_Packagedirectorypath = "";
			gxTv_SdtImportRepositoryConfigurationSDT_Administratorrole = "";
		}

		public SdtImportRepositoryConfigurationSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		#region Json
		/// <summary>
		/// Created on first lookup and shared by all instances; a key not in the table gives null.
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
		/// Serializes into a memory stream and reads the text back from the start, mapping the
		/// empty prefix to sNameSpace; includeHeader decides whether the XML declaration is
		/// written.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLValue;
			XmlSerializer s = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings() { OmitXmlDeclaration = !includeHeader });
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty,sNameSpace);
			s.Serialize(w, this, ns);
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			sXMLValue = sr.ReadToEnd();
			stream.Close();
			return sXMLValue;
		}

		/// <summary>
		/// Blank input leaves the object unchanged; otherwise the values are copied from a freshly
		/// deserialized temporary object onto this instance.
		/// </summary>
		public override void FromXml(string s, string name) {
			if ( s.Trim().Length == 0 )
				return;
			SdtImportRepositoryConfigurationSDT deserialized;
			XmlSerializer x = new XmlSerializer(this.GetType(), "jalnora.security");
			StringReader sr = new StringReader(s);
			deserialized = (SdtImportRepositoryConfigurationSDT)x.Deserialize(sr);
			sr.Close();
			SdtImportRepositoryConfigurationSDT sdt = this;
			sdt.gxTpr_Packagedirectorypath = deserialized.gxTpr_Packagedirectorypath;
			// Reading the temporary object's getter creates the nested object when the XML had
			// none, so after any non-blank FromXml this field is not null.
			sdt.gxTpr_Repositorycreate = deserialized.gxTpr_Repositorycreate;
			sdt.gxTpr_Updateconnectionfile = deserialized.gxTpr_Updateconnectionfile;
			sdt.gxTpr_Administratorrole = deserialized.gxTpr_Administratorrole;
		}

		[SoapElement(ElementName="PackageDirectoryPath")]
		[XmlElement(ElementName="PackageDirectoryPath")]
		public string gxTpr_Packagedirectorypath
		{
			get { 
				return gxTv_SdtImportRepositoryConfigurationSDT_Packagedirectorypath; 
			}
			set { 
				gxTv_SdtImportRepositoryConfigurationSDT_Packagedirectorypath = value;
			}
		}

		[SoapElement(ElementName="RepositoryCreate")]
		[XmlElement(ElementName="RepositoryCreate")]
		public SdtRepositoryCreateSDT gxTpr_Repositorycreate
		{
			// Lazy creation means that merely reading this property makes the nested object exist,
			// after which writexml and ToJSON include it.
			get {
				if ( gxTv_SdtImportRepositoryConfigurationSDT_Repositorycreate == null )
				{
					gxTv_SdtImportRepositoryConfigurationSDT_Repositorycreate = new SdtRepositoryCreateSDT(context);
				}
				return gxTv_SdtImportRepositoryConfigurationSDT_Repositorycreate; 
			}
			set { 
				gxTv_SdtImportRepositoryConfigurationSDT_Repositorycreate = value;
			}
		}
		/// <summary>
		/// Clearing the field is the way to make writexml and ToJSON leave RepositoryCreate out
		/// again.
		/// </summary>
		public void gxTv_SdtImportRepositoryConfigurationSDT_Repositorycreate_SetNull()
		{
			gxTv_SdtImportRepositoryConfigurationSDT_Repositorycreate = null;
		}

		public bool gxTv_SdtImportRepositoryConfigurationSDT_Repositorycreate_IsNull()
		{
			if ( gxTv_SdtImportRepositoryConfigurationSDT_Repositorycreate == null )
			{
				return true;
			}
			return false;
		}

		protected SdtRepositoryCreateSDT gxTv_SdtImportRepositoryConfigurationSDT_Repositorycreate=null;
		[SoapElement(ElementName="UpdateConnectionFile")]
		[XmlElement(ElementName="UpdateConnectionFile")]
		public bool gxTpr_Updateconnectionfile
		{
			get { 
				return gxTv_SdtImportRepositoryConfigurationSDT_Updateconnectionfile; 
			}
			set { 
				gxTv_SdtImportRepositoryConfigurationSDT_Updateconnectionfile = value;
			}
		}

		[SoapElement(ElementName="AdministratorRole")]
		[XmlElement(ElementName="AdministratorRole")]
		public string gxTpr_Administratorrole
		{
			get { 
				return gxTv_SdtImportRepositoryConfigurationSDT_Administratorrole; 
			}
			set { 
				gxTv_SdtImportRepositoryConfigurationSDT_Administratorrole = value;
			}
		}

		public void initialize()
		{
			gxTv_SdtImportRepositoryConfigurationSDT_Packagedirectorypath = "";
			gxTv_SdtImportRepositoryConfigurationSDT_Administratorrole = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Returns a positive code on success; a failing pass returns minus the number of passes so
		/// far, after appending the tag name and raw XML to context.sSOAPErrMsg.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{
			short RETURN_CODE = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				RETURN_CODE = oReader.Read();
				nOutParmCount = 0;
				// The loop continues until it returns to a node with the opening tag's name whose
				// node type is not 1, or until RETURN_CODE is zero or below.
				while ( ( ( GeneXus.Utils.StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( RETURN_CODE > 0 ) )
				{
					readOk = 0;
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "PackageDirectoryPath") )
					{
						gxTv_SdtImportRepositoryConfigurationSDT_Packagedirectorypath = oReader.Value;
						if ( RETURN_CODE > 0 )
						{
							readOk = 1;
						}
						RETURN_CODE = oReader.Read();
					}
					// The nested object parses its own subtree and its return code decides readOk;
					// an empty element with no attributes only creates a default nested object and
					// is skipped.
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "RepositoryCreate") )
					{
						if ( gxTv_SdtImportRepositoryConfigurationSDT_Repositorycreate == null )
						{
							gxTv_SdtImportRepositoryConfigurationSDT_Repositorycreate = new SdtRepositoryCreateSDT(context);
						}
						if ( oReader.IsSimple == 0 || ( oReader.AttributeCount > 0 ) )
						{
							RETURN_CODE = gxTv_SdtImportRepositoryConfigurationSDT_Repositorycreate.readxml(oReader, "RepositoryCreate");
						}
						if ( RETURN_CODE > 0 )
						{
							readOk = 1;
						}
						RETURN_CODE = oReader.Read();
					}
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "UpdateConnectionFile") )
					{
						// Only the exact texts "true" and "1" give true; any other value, an empty
						// one included, gives false.
						gxTv_SdtImportRepositoryConfigurationSDT_Updateconnectionfile = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0||StringUtil.StrCmp(oReader.Value, "1")==0);
						if ( RETURN_CODE > 0 )
						{
							readOk = 1;
						}
						RETURN_CODE = oReader.Read();
					}
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "AdministratorRole") )
					{
						gxTv_SdtImportRepositoryConfigurationSDT_Administratorrole = oReader.Value;
						if ( RETURN_CODE > 0 )
						{
							readOk = 1;
						}
						RETURN_CODE = oReader.Read();
					}
					// The pass count gives the negative error code; for example, an unknown
					// element on the second pass makes RETURN_CODE -2.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + GeneXus.Utils.StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						RETURN_CODE = (short)(nOutParmCount*-1);
					}
				}
			}
			return RETURN_CODE ;
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// An empty name or namespace falls back to ImportRepositoryConfigurationSDT and
		/// jalnora.security; sIncludeState is not read.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ((string.IsNullOrEmpty(StringUtil.RTrim( sName)))){

				sName="ImportRepositoryConfigurationSDT";
;
			}

			if ((string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))){

				sNameSpace="jalnora.security";
;
			}

			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character [*:nosend] marker gets no xmlns
			// attribute and is kept without the marker for the later comparisons.
			if ((StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]")!=0))
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}

			oWriter.WriteElement("PackageDirectoryPath", StringUtil.RTrim( gxTv_SdtImportRepositoryConfigurationSDT_Packagedirectorypath));

			if((StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0))
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			if ( gxTv_SdtImportRepositoryConfigurationSDT_Repositorycreate != null)
			{
				// The nested writer gets [*:nosend]jalnora.security when the parent is already in
				// that namespace, so it does not declare it again; otherwise it gets the plain
				// namespace and declares it. The parent's value is restored afterwards, so the
				// checks that follow compare against the parent's namespace.
				string sNameSpace1 = sNameSpace;
				if((StringUtil.StrCmp(sNameSpace, "jalnora.security")==0))
				{
					sNameSpace="[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace="jalnora.security";
				}
				gxTv_SdtImportRepositoryConfigurationSDT_Repositorycreate.writexml(oWriter, "RepositoryCreate", sNameSpace);
				sNameSpace = sNameSpace1;
			}
			// The boolean goes through StringUtil.BoolToStr and is then right-trimmed like the
			// string fields.
			oWriter.WriteElement("UpdateConnectionFile", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtImportRepositoryConfigurationSDT_Updateconnectionfile)));
			if((StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0))
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AdministratorRole", StringUtil.RTrim( gxTv_SdtImportRepositoryConfigurationSDT_Administratorrole));

			if((StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0))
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
		/// The nested object is added only when it has been set or created; the other three fields
		/// are always added.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("PackageDirectoryPath", gxTv_SdtImportRepositoryConfigurationSDT_Packagedirectorypath, false);

			if ( gxTv_SdtImportRepositoryConfigurationSDT_Repositorycreate != null)
			{
				AddObjectProperty("RepositoryCreate", gxTv_SdtImportRepositoryConfigurationSDT_Repositorycreate, false);
			}
			AddObjectProperty("UpdateConnectionFile", gxTv_SdtImportRepositoryConfigurationSDT_Updateconnectionfile, false);

			AddObjectProperty("AdministratorRole", gxTv_SdtImportRepositoryConfigurationSDT_Administratorrole, false);
		}

		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtImportRepositoryConfigurationSDT_Packagedirectorypath;
		protected string gxTv_SdtImportRepositoryConfigurationSDT_Administratorrole;
		protected string sTagName;
		protected bool gxTv_SdtImportRepositoryConfigurationSDT_Updateconnectionfile;
		#region Claim
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// Exposes the wrapped SDT as a data contract with a fixed member order; PackageDirectoryPath
	/// and AdministratorRole are right-trimmed on read.
	/// </summary>
	[DataContract(Name="ImportRepositoryConfigurationSDT", Namespace="jalnora.security")]
	public class SdtImportRepositoryConfigurationSDT_RESTInterface : GxGenericCollectionItem<SdtImportRepositoryConfigurationSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtImportRepositoryConfigurationSDT_RESTInterface() : base()
		{
		}

		public SdtImportRepositoryConfigurationSDT_RESTInterface( SdtImportRepositoryConfigurationSDT psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="PackageDirectoryPath", Order=0)]
		public  string gxTpr_Packagedirectorypath
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Packagedirectorypath);
			}
			set { 
				sdt.gxTpr_Packagedirectorypath = value;
			}
		}

		[DataMember(Name="RepositoryCreate", Order=1)]
		public  SdtRepositoryCreateSDT_RESTInterface gxTpr_Repositorycreate
		{
			// Each read builds a new wrapper around the nested object, which the SDT getter
			// creates if it is null, so serializing through this interface always makes
			// RepositoryCreate exist.
			get { 
				return new SdtRepositoryCreateSDT_RESTInterface(sdt.gxTpr_Repositorycreate);
			}
			set { 
				// Stores the wrapped SDT of the incoming wrapper, so this object and the wrapper
				// share the same nested instance.
				sdt.gxTpr_Repositorycreate = value.sdt;
			}
		}

		[DataMember(Name="UpdateConnectionFile", Order=2)]
		public bool gxTpr_Updateconnectionfile
		{
			get { 
				return sdt.gxTpr_Updateconnectionfile;
			}
			set { 
				sdt.gxTpr_Updateconnectionfile = value;
			}
		}
		[DataMember(Name="AdministratorRole", Order=3)]
		public  string gxTpr_Administratorrole
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Administratorrole);
			}
			set { 
				sdt.gxTpr_Administratorrole = value;
			}
		}
		#endregion

		public SdtImportRepositoryConfigurationSDT sdt
		{
			get { 
				return (SdtImportRepositoryConfigurationSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data contract deserializer sets members, so the property setters write
		/// into a new object instead of null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtImportRepositoryConfigurationSDT() ;
			}
		}
	}
	#endregion
}
