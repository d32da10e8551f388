/*
 * Holds a set of repository update settings (a package directory path, three import flags and a
 * list of application entries that each carry one identifier) and moves them between objects, XML
 * and JSON, with REST wrappers over both record types. Each record has two XML paths:
 * ToXml/FromXml use XmlSerializer and the XmlElement/XmlArray attributes, while readxml/writexml
 * walk a GeneXus reader or writer one element at a time. The outer readxml and writexml delegate
 * the ApplicationsToImport element to the collection's own readxmlcollection/writexmlcollection.
 * The REST wrappers keep no fields of their own and read and write through the wrapped record's
 * properties.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
namespace Jalnora.Security.API
{
#pragma warning disable CA1787
	[XmlRoot(ElementName="UpdateRepositoryConfigurationSDT")]
	[XmlType(TypeName="UpdateRepositoryConfigurationSDT", Namespace="jalnora.security")]
	[XmlInclude( typeof(SdtUpdateRepositoryConfigurationSDT_Application))]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtUpdateRepositoryConfigurationSDT : GxUserType
	{
		/// <summary>
		/// Used by serializers. It sets the path to empty so it is never null, but it does not call
		/// initialize or assign context, so collections created later on such an instance get
		/// whatever context the base type holds.
		/// </summary>
		public SdtUpdateRepositoryConfigurationSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtUpdateRepositoryConfigurationSDT_Packagedirectorypath = "";

		}
		#pragma warning disable CA1801
		/// <summary>
		/// Context must be assigned before anything reads the XML, because readxml passes it to the
		/// new collection and appends its error text to context.sSOAPErrMsg.
		/// </summary>
		public SdtUpdateRepositoryConfigurationSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#pragma warning restore CA1801



		/// <summary>
		/// The static table is created on first call and nothing in this class adds entries, so
		/// every lookup here yields null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)mapper[value];
		}

		/// <summary>
		/// The includeState and name arguments are ignored; sNameSpace becomes both the
		/// serializer's default namespace and the empty-prefix mapping, so the output carries no
		/// namespace prefix.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXml;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream memoryStream = new MemoryStream();
			XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
			xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(memoryStream, xmlWriterSettings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			serializer.Serialize(writer, this, ns);
			StreamReader objReader = new StreamReader(memoryStream);

			// Serialize leaves the stream positioned at its end, so without rewinding, ReadToEnd
			// would return an empty string.
			memoryStream.Seek(0, SeekOrigin.Begin);
			sXml = objReader.ReadToEnd();
			memoryStream.Close();
			return sXml;
		}

		/// <summary>
		/// Blank or whitespace-only input returns with nothing changed. Otherwise the XML is read
		/// into a fresh instance and its five properties are copied onto this one, so callers keep
		/// the same object. Reading gxTpr_Applicationstoimport creates an empty collection if none
		/// was parsed, so after a successful call the collection is never null.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			SdtUpdateRepositoryConfigurationSDT deserialized;
			XmlSerializer deserializer = new XmlSerializer(this.GetType(), "jalnora.security");
			StringReader reader = new StringReader(s);
			using (reader)
			{
				deserialized = (SdtUpdateRepositoryConfigurationSDT)deserializer.Deserialize(reader);
			}
			SdtUpdateRepositoryConfigurationSDT sdt = this;
			sdt.gxTpr_Packagedirectorypath = deserialized.gxTpr_Packagedirectorypath;
			sdt.gxTpr_Fullimport = deserialized.gxTpr_Fullimport;
			sdt.gxTpr_Importallroles = deserialized.gxTpr_Importallroles;
			sdt.gxTpr_Importallapplications = deserialized.gxTpr_Importallapplications;
			sdt.gxTpr_Applicationstoimport = deserialized.gxTpr_Applicationstoimport;

		}
		/// <summary>
		/// Returns a positive value on success and zero or a negative value on failure. The ifs are
		/// checked one after another, not as alternatives, so after one element is read and the
		/// reader advances, the next if tests the new node. In-order children can therefore be
		/// consumed in a single pass, and nOutParmCount counts passes, not elements.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GX_I = 1;
			sTagName = oReader.Name;
			// When IsSimple is nonzero the loop is skipped and 1 is returned with no field
			// changed.
			if (oReader.IsSimple == 0)
			{
				GX_I = oReader.Read();
				nOutParmCount = 0;
				// Keeps going until the reader is back on a node with the starting tag's name
				// whose NodeType is not 1, or until a read returns zero or less.
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (GX_I > 0))
				{
					// readOk is reset on each pass, so a pass that matches none of the known names
					// ends the read with an error.
					readOk = 0;
					if (StringUtil.StrCmp(oReader.LocalName, "PackageDirectoryPath") == 0)
					{
						gxTv_SdtUpdateRepositoryConfigurationSDT_Packagedirectorypath = oReader.Value;
						if (GX_I > 0)
						{
							readOk = 1;

						}
						GX_I = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "FullImport") == 0)
					{
						// Only the exact text "true" or "1" gives true; any other value, such as
						// "yes" or an empty string, gives false.
						gxTv_SdtUpdateRepositoryConfigurationSDT_Fullimport = (bool)(Convert.ToBoolean((StringUtil.StrCmp(oReader.Value, "true") == 0 || StringUtil.StrCmp(oReader.Value, "1") == 0 ? 1 : 0)));
						if (GX_I > 0)
						{
							readOk = 1;

						}
						GX_I = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "ImportAllRoles") == 0)
					{
						gxTv_SdtUpdateRepositoryConfigurationSDT_Importallroles = (bool)(Convert.ToBoolean((StringUtil.StrCmp(oReader.Value, "true") == 0 || StringUtil.StrCmp(oReader.Value, "1") == 0 ? 1 : 0)));
						if (GX_I > 0)
						{
							readOk = 1;

						}
						GX_I = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "ImportAllApplications") == 0)
					{
						gxTv_SdtUpdateRepositoryConfigurationSDT_Importallapplications = (bool)(Convert.ToBoolean((StringUtil.StrCmp(oReader.Value, "true") == 0 || StringUtil.StrCmp(oReader.Value, "1") == 0 ? 1 : 0)));
						if (GX_I > 0)
						{
							readOk = 1;

						}
						GX_I = oReader.Read();
					}
					if (StringUtil.StrCmp(oReader.LocalName, "ApplicationsToImport") == 0)
					{
						// An existing collection is reused, not replaced, so items already in it
						// stay when the element is read.
						if (gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport == null)
						{
							gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport = new GxObjectCollection(context, "UpdateRepositoryConfigurationSDT.Application", "jalnora.security", "SdtUpdateRepositoryConfigurationSDT_Application", "Jalnora.Security.API.Oracle");
						}

						// For an empty ApplicationsToImport element the collection is left as
						// found or newly created, and GX_I keeps its earlier value.
						if (oReader.IsSimple == 0)
						{
							GX_I = gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport.readxmlcollection(oReader, "ApplicationsToImport", "Application");
						}
						if (GX_I > 0)
						{
							readOk = 1;

						}
						GX_I = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// Example: if the reader stops on an unknown element in the second pass,
					// nOutParmCount is 2 and GX_I becomes -2. The negative value ends the loop and
					// is returned to the caller, and the message text builds up in the shared
					// context across calls.
					if (readOk == 0)
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GX_I = (short)(nOutParmCount * -1);
					}
				}
			}
			return GX_I;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// A blank name or namespace falls back to the record's own element name and namespace.
		/// sIncludeState is not used.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{
			String sNameSpace2;
			if ( StringUtil.IsEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "UpdateRepositoryConfigurationSDT";
			}
			if ( StringUtil.IsEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" means the parent
			// already declared it. The marker is stripped and no xmlns is written. For example,
			// "[*:nosend]jalnora.security" becomes "jalnora.security".
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Strings are right-trimmed on output, so a path of "pkg  " is written as "pkg".
			oWriter.WriteElement("PackageDirectoryPath", StringUtil.RTrim( gxTv_SdtUpdateRepositoryConfigurationSDT_Packagedirectorypath));
			// After each element, an xmlns attribute naming the record's fixed namespace is
			// written whenever the effective namespace differs from it.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("FullImport", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtUpdateRepositoryConfigurationSDT_Fullimport)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ImportAllRoles", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtUpdateRepositoryConfigurationSDT_Importallroles)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ImportAllApplications", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtUpdateRepositoryConfigurationSDT_Importallapplications)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// A null collection writes no ApplicationsToImport element at all.
			if (gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport != null)
			{
				// Trace: with the fixed namespace, the collection receives
				// "[*:nosend]jalnora.security". Each item sees the marker, strips it back to
				// "jalnora.security" and writes no xmlns, and because that equals the fixed
				// namespace it adds none after Identifier either. With any other namespace, the
				// items get the plain fixed namespace and declare it themselves.
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sNameSpace2 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace2 = "jalnora.security";
				}
				gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport.writexmlcollection(oWriter, "ApplicationsToImport", sNameSpace2, "Application", sNameSpace2);

			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true);
		}

		/// <summary>
		/// includeState is ignored. The collection is added only when it is not null, matching
		/// writexml.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("PackageDirectoryPath", gxTv_SdtUpdateRepositoryConfigurationSDT_Packagedirectorypath, false);
			AddObjectProperty("FullImport", gxTv_SdtUpdateRepositoryConfigurationSDT_Fullimport, false);
			AddObjectProperty("ImportAllRoles", gxTv_SdtUpdateRepositoryConfigurationSDT_Importallroles, false);
			AddObjectProperty("ImportAllApplications", gxTv_SdtUpdateRepositoryConfigurationSDT_Importallapplications, false);
			if (gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport != null)
			{
				AddObjectProperty("ApplicationsToImport", gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport, false);
			}
		}


		/// <summary>
		/// These attributes drive ToXml/FromXml through XmlSerializer. readxml and writexml do not
		/// use them and hard-code the same element names, so a rename must change both places.
		/// </summary>
		[ SoapElement(ElementName="PackageDirectoryPath" )]
		[ XmlElement(ElementName="PackageDirectoryPath"   )]
		public string gxTpr_Packagedirectorypath
		{
			get {
				return gxTv_SdtUpdateRepositoryConfigurationSDT_Packagedirectorypath; 
			}
			set {
				gxTv_SdtUpdateRepositoryConfigurationSDT_Packagedirectorypath = value;
			}
		}
		[ SoapElement(ElementName="FullImport" )]
		[ XmlElement(ElementName="FullImport"   )]
		public bool gxTpr_Fullimport
		{
			get {
				return gxTv_SdtUpdateRepositoryConfigurationSDT_Fullimport; 
			}
			set {
				gxTv_SdtUpdateRepositoryConfigurationSDT_Fullimport = value;
			}
		}
		[ SoapElement(ElementName="ImportAllRoles" )]
		[ XmlElement(ElementName="ImportAllRoles"   )]
		public bool gxTpr_Importallroles
		{
			get {
				return gxTv_SdtUpdateRepositoryConfigurationSDT_Importallroles; 
			}
			set {
				gxTv_SdtUpdateRepositoryConfigurationSDT_Importallroles = value;
			}
		}
		[ SoapElement(ElementName="ImportAllApplications" )]
		[ XmlElement(ElementName="ImportAllApplications"   )]
		public bool gxTpr_Importallapplications
		{
			get {
				return gxTv_SdtUpdateRepositoryConfigurationSDT_Importallapplications; 
			}
			set {
				gxTv_SdtUpdateRepositoryConfigurationSDT_Importallapplications = value;
			}
		}
		/// <summary>
		/// This is the view XmlSerializer uses. It accepts items under "Application" and also under
		/// "UpdateRepositoryConfigurationSDT.Application", which map to the empty nested subclass.
		/// The getter never returns null.
		/// </summary>
		[ SoapElement(ElementName="ApplicationsToImport" )]
		[ XmlArray(ElementName="ApplicationsToImport"  )]
		[ XmlArrayItemAttribute(Type= typeof( SdtUpdateRepositoryConfigurationSDT_Application ), ElementName="Application",  IsNullable=false)]
		[ XmlArrayItemAttribute(Type= typeof( gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport_SdtUpdateRepositoryConfigurationSDT_Application_80compatibility ), ElementName="UpdateRepositoryConfigurationSDT.Application",  IsNullable=false)]
		public GxObjectCollection gxTpr_Applicationstoimport_GxObjectCollection
		{
			get {
				if (gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport == null)
				{
					gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport = new GxObjectCollection(context, "UpdateRepositoryConfigurationSDT.Application", "jalnora.security", "SdtUpdateRepositoryConfigurationSDT_Application", "Jalnora.Security.API.Oracle");
				}
				return (GxObjectCollection)gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport;
			}
			set {
				if (gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport == null)
				{
					gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport = new GxObjectCollection(context, "UpdateRepositoryConfigurationSDT.Application", "jalnora.security", "SdtUpdateRepositoryConfigurationSDT_Application", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport = (GxObjectCollection)value;
			}
		}

		/// <summary>
		/// The view for code. The getter creates an empty collection on demand, while the setter
		/// accepts null, which writexml and ToJSON then treat as absent.
		/// </summary>
		[ XmlIgnore]
		[ SoapIgnore]
		public  IGxCollection gxTpr_Applicationstoimport
		{
			get {
				if (gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport == null)
				{
					gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport = new GxObjectCollection(context, "UpdateRepositoryConfigurationSDT.Application", "jalnora.security", "SdtUpdateRepositoryConfigurationSDT_Application", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport;
			}
			set {
				gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport = value;
			}
		}

		public void gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport_SetNull()
		{
			gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport = null;


		}

		/// <summary>
		/// Checks the field directly, so unlike the getter it never creates a collection as a side
		/// effect.
		/// </summary>
		public bool gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport_IsNull()
		{
			if (gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport == null)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Resets only the path and the tag name; the flags keep their default false and the
		/// collection its null initializer. Here it is called only from the context constructor.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtUpdateRepositoryConfigurationSDT_Packagedirectorypath = "";
	
			sTagName = "";
	
		}
		/// <summary>
		/// readOk and nOutParmCount are scratch state for readxml, and sTagName holds the name of
		/// the element that readxml started on.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtUpdateRepositoryConfigurationSDT_Packagedirectorypath;
		protected string		sTagName;
		protected bool gxTv_SdtUpdateRepositoryConfigurationSDT_Fullimport;
		protected bool gxTv_SdtUpdateRepositoryConfigurationSDT_Importallroles;
		protected bool gxTv_SdtUpdateRepositoryConfigurationSDT_Importallapplications;
		[ObjectCollection(ItemType=typeof( SdtUpdateRepositoryConfigurationSDT_Application ))]
		protected IGxCollection gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport=null ;


		#pragma warning disable CA1801
		/// <summary>
		/// An empty subclass that lets XmlSerializer bind the second array item name declared on
		/// the collection property.
		/// </summary>
		public class gxTv_SdtUpdateRepositoryConfigurationSDT_Applicationstoimport_SdtUpdateRepositoryConfigurationSDT_Application_80compatibility : SdtUpdateRepositoryConfigurationSDT_Application   
		{
		}
		#pragma warning restore CA1801
		#region Static Members
		/// <summary>
		/// Static, so one table is shared by every instance of this class; the Application class
		/// has its own.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		#endregion
	}
	/// <summary>
	/// Uses the same protocol as the outer record, but with a single Identifier field.
	/// </summary>
	[XmlRoot(ElementName="UpdateRepositoryConfigurationSDT.Application")]
	[XmlType(TypeName="UpdateRepositoryConfigurationSDT.Application", Namespace="jalnora.security")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtUpdateRepositoryConfigurationSDT_Application : GxUserType
	{
		public SdtUpdateRepositoryConfigurationSDT_Application( )
		{
			/* Constructor for serialization */
			gxTv_SdtUpdateRepositoryConfigurationSDT_Application_Identifier = "";

		}
		#pragma warning disable CA1801
		public SdtUpdateRepositoryConfigurationSDT_Application(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#pragma warning restore CA1801



		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)mapper[value];
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXml;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream memoryStream = new MemoryStream();
			XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
			xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(memoryStream, xmlWriterSettings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			serializer.Serialize(writer, this, ns);
			StreamReader objReader = new StreamReader(memoryStream);

			memoryStream.Seek(0, SeekOrigin.Begin);
			sXml = objReader.ReadToEnd();
			memoryStream.Close();
			return sXml;
		}

		/// <summary>
		/// Uses the same blank-input rule as the outer FromXml, then copies only Identifier onto
		/// this instance.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			SdtUpdateRepositoryConfigurationSDT_Application deserialized;
			XmlSerializer deserializer = new XmlSerializer(this.GetType(), "jalnora.security");
			StringReader reader = new StringReader(s);
			using (reader)
			{
				deserialized = (SdtUpdateRepositoryConfigurationSDT_Application)deserializer.Deserialize(reader);
			}
			SdtUpdateRepositoryConfigurationSDT_Application sdt = this;
			sdt.gxTpr_Identifier = deserialized.gxTpr_Identifier;

		}
		/// <summary>
		/// Identifier is the only child element it recognizes. Any other child element makes the
		/// read fail with minus the pass count, for example -1 if the first child is unknown.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GX_I = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GX_I = oReader.Read();
				nOutParmCount = 0;
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (GX_I > 0))
				{
					readOk = 0;
					if (StringUtil.StrCmp(oReader.LocalName, "Identifier") == 0)
					{
						gxTv_SdtUpdateRepositoryConfigurationSDT_Application_Identifier = oReader.Value;
						if (GX_I > 0)
						{
							readOk = 1;

						}
						GX_I = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if (readOk == 0)
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GX_I = (short)(nOutParmCount * -1);
					}
				}
			}
			return GX_I;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Unlike the outer writexml, a blank namespace is not replaced here. It fails the marker
		/// test, so it is written as the xmlns value, and because it differs from the fixed
		/// namespace, the fixed one is also written after Identifier.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{
			if ( StringUtil.IsEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "UpdateRepositoryConfigurationSDT.Application";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Identifier", StringUtil.RTrim( gxTv_SdtUpdateRepositoryConfigurationSDT_Application_Identifier));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true);
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Identifier", gxTv_SdtUpdateRepositoryConfigurationSDT_Application_Identifier, false);
		}


		[ SoapElement(ElementName="Identifier" )]
		[ XmlElement(ElementName="Identifier"   )]
		public string gxTpr_Identifier
		{
			get {
				return gxTv_SdtUpdateRepositoryConfigurationSDT_Application_Identifier; 
			}
			set {
				gxTv_SdtUpdateRepositoryConfigurationSDT_Application_Identifier = value;
			}
		}
		public void initialize()
		{
			gxTv_SdtUpdateRepositoryConfigurationSDT_Application_Identifier = "";
	
			sTagName = "";
	
		}
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtUpdateRepositoryConfigurationSDT_Application_Identifier;
		protected string		sTagName;

		#region Static Members
		private static System.Collections.Hashtable mapper;
		#endregion
	}
#pragma warning restore CA1787
	/// <summary>
	/// A DataContract view of the outer record whose Order values fix the member sequence in the
	/// REST payload. Every member forwards to the wrapped record held by the base type.
	/// </summary>
	[DataContract(Name = @"UpdateRepositoryConfigurationSDT", Namespace = "jalnora.security")]
	public class SdtUpdateRepositoryConfigurationSDT_RESTInterface : GxGenericCollectionItem<SdtUpdateRepositoryConfigurationSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUpdateRepositoryConfigurationSDT_RESTInterface( ) : base()
		{	
		}

		public SdtUpdateRepositoryConfigurationSDT_RESTInterface( SdtUpdateRepositoryConfigurationSDT psdt ) : base(psdt)
		{	
		}

		#pragma warning disable CS0618
		#pragma warning disable CA1716
		[DataMember(Name="PackageDirectoryPath", Order=0)]
		public  string gxTpr_Packagedirectorypath
		{
			get { 
				// Trailing spaces are trimmed only on the way out; the setter stores the value as
				// given, so setting "a " and reading it back gives "a".
				return StringUtil.RTrim( sdt.gxTpr_Packagedirectorypath) ;
			}
		
			set { 
				 sdt.gxTpr_Packagedirectorypath = value;
			}
		
		}
		#pragma warning restore CS0618
		#pragma warning restore CA1716

		#pragma warning disable CS0618
		#pragma warning disable CA1716
		[DataMember(Name="FullImport", Order=1)]
		public bool gxTpr_Fullimport
		{
			get { 
				return sdt.gxTpr_Fullimport;
			}
		
			set { 
				sdt.gxTpr_Fullimport = value;
			}
		
		}
		#pragma warning restore CS0618
		#pragma warning restore CA1716

		#pragma warning disable CS0618
		#pragma warning disable CA1716
		[DataMember(Name="ImportAllRoles", Order=2)]
		public bool gxTpr_Importallroles
		{
			get { 
				return sdt.gxTpr_Importallroles;
			}
		
			set { 
				sdt.gxTpr_Importallroles = value;
			}
		
		}
		#pragma warning restore CS0618
		#pragma warning restore CA1716

		#pragma warning disable CS0618
		#pragma warning disable CA1716
		[DataMember(Name="ImportAllApplications", Order=3)]
		public bool gxTpr_Importallapplications
		{
			get { 
				return sdt.gxTpr_Importallapplications;
			}
		
			set { 
				sdt.gxTpr_Importallapplications = value;
			}
		
		}
		#pragma warning restore CS0618
		#pragma warning restore CA1716
		#pragma warning disable CS0618
		#pragma warning disable CA1716
		[DataMember(Name="ApplicationsToImport", Order=4)]
		public GxGenericCollection<SdtUpdateRepositoryConfigurationSDT_Application_RESTInterface> gxTpr_Applicationstoimport
		{
			// Builds a new wrapper collection over the record's collection on every get; reading
			// the record's property also creates the collection if it is null.
			get {
				return new GxGenericCollection<SdtUpdateRepositoryConfigurationSDT_Application_RESTInterface>(sdt.gxTpr_Applicationstoimport) ;
			}
			// Passes the record's collection, created on demand, to the incoming value's
			// LoadCollection.
			set {
				value.LoadCollection(sdt.gxTpr_Applicationstoimport);
			}
		}
		#pragma warning restore CS0618
		#pragma warning restore CA1716

		public SdtUpdateRepositoryConfigurationSDT sdt
		{
			get { 
				return (SdtUpdateRepositoryConfigurationSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Runs before DataContract deserialization sets any member. Because that serializer does
		/// not run constructors, Sdt would otherwise be null and the setters would fail; the record
		/// created here has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUpdateRepositoryConfigurationSDT() ;
			}
		}

	
	}
	#pragma warning restore CA1787
	// A DataContract view of one application entry, exposing only its identifier.
	[DataContract(Name = @"UpdateRepositoryConfigurationSDT.Application", Namespace = "jalnora.security")]
	#pragma warning disable CA1711
	public class SdtUpdateRepositoryConfigurationSDT_Application_RESTInterface : GxGenericCollectionItem<SdtUpdateRepositoryConfigurationSDT_Application>, System.Web.SessionState.IRequiresSessionState
	#pragma warning restore CA1711
	{
		public SdtUpdateRepositoryConfigurationSDT_Application_RESTInterface( ) : base()
		{	
		}

		public SdtUpdateRepositoryConfigurationSDT_Application_RESTInterface( SdtUpdateRepositoryConfigurationSDT_Application psdt ) : base(psdt)
		{	
		}

		#pragma warning disable CS0618
		#pragma warning disable CA1716
		[DataMember(Name="Identifier", Order=0)]
		public  string gxTpr_Identifier
		{
			get { 
				// Trailing spaces are trimmed only when read; values are stored unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Identifier) ;
			}
		
			set { 
				 sdt.gxTpr_Identifier = value;
			}
		
		}
		#pragma warning restore CS0618
		#pragma warning restore CA1716

		public SdtUpdateRepositoryConfigurationSDT_Application sdt
		{
			get { 
				return (SdtUpdateRepositoryConfigurationSDT_Application)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Runs before any member is set and supplies an empty entry so the Identifier setter has a
		/// target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUpdateRepositoryConfigurationSDT_Application() ;
			}
		}

	
	}
}
