/*
 * Carries one record of scalar fields plus a nested SdtApplicationCreateSDT_Environment object,
 * and converts it to and from XML and JSON. There are two XML paths. ToXml and FromXml go through
 * System.Xml.Serialization, driven by the property attributes. readxml and writexml walk the
 * elements by hand through the GeneXus reader and writer, and hand the Environment element to that
 * object's own readxml and writexml. SdtApplicationCreateSDT_RESTInterface wraps one instance for
 * data-contract serialization, with Id exposed as text. The nested Environment is created on the
 * first read of its property, so a read alone makes it appear in later XML and JSON output.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	/// <summary>
	/// Each string field starts as empty text and Id as zero. Environment stays null until it is
	/// read through its property, set, or filled by readxml.
	/// </summary>
	[XmlRoot(ElementName="ApplicationCreateSDT")]
    [XmlType(TypeName="ApplicationCreateSDT", Namespace="jalnora.security")]
	[XmlInclude(typeof(Jalnora.Security.API.SdtApplicationCreateSDT_Environment))]
	[Serializable]
	[XmlSerializerFormat]
    public class SdtApplicationCreateSDT : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Sets every string field to empty text but does not call initialize or assign the
		/// context.
		/// </summary>
		public SdtApplicationCreateSDT( )
		{
			gxTv_SdtApplicationCreateSDT_Guid = "";
			gxTv_SdtApplicationCreateSDT_Version = "";
			gxTv_SdtApplicationCreateSDT_Name = "";
			gxTv_SdtApplicationCreateSDT_Description = "";
			gxTv_SdtApplicationCreateSDT_Companyname = "";
			gxTv_SdtApplicationCreateSDT_Copyright = "";
			gxTv_SdtApplicationCreateSDT_Applicationparent = "";
			gxTv_SdtApplicationCreateSDT_Clientid = "";
			gxTv_SdtApplicationCreateSDT_Clientsecret = "";
			gxTv_SdtApplicationCreateSDT_Clientencriptionkey = "";
		}

		/// <summary>
		/// Stores the context first, so that initialize and any Environment created later by the
		/// getter or by readxml receive it.
		/// </summary>
		public SdtApplicationCreateSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// The table is created empty on the first call and nothing in this class adds entries, so
		/// every lookup returns null. Being static, it is shared by all instances.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#endregion
		/// <summary>
		/// Serializes the whole object with XmlSerializer into memory and returns the text. When
		/// includeHeader is false, the XML declaration is omitted.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState,  string name, string sNameSpace)
		{
			string sXMLSerialized;
            XmlSerializer oXmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream oWriteStream = new System.IO.MemoryStream() ;
			XmlWriter customWriter;
			XmlSerializerNamespaces ns;
			System.IO.StreamReader streamReader;
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !(includeHeader);

			customWriter = XmlWriter.Create(oWriteStream, settings);
			// Maps the empty prefix to sNameSpace, so the root and its child elements are written
			// without a prefix.
			ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			oXmlSerializer.Serialize(customWriter, (SdtApplicationCreateSDT)this, ns);

			// Rewinds the stream so the reader starts at the first byte written rather than at the
			// end.
			oWriteStream.Seek(0, System.IO.SeekOrigin.Begin);
			streamReader = new System.IO.StreamReader(oWriteStream);
			sXMLSerialized = streamReader.ReadToEnd();
			oWriteStream.Close();
			return sXMLSerialized;
		}
		/// <summary>
		/// Blank or whitespace-only input returns at once and leaves every field unchanged.
		/// Otherwise the text is deserialized into a temporary object, and each property is copied
		/// across. Copying Environment goes through the temporary's getter, which creates an empty
		/// Environment when the XML had none, so this instance always ends with a non-null
		/// Environment.
		/// </summary>
		public override void FromXml(string s,  string name)
		{
			if (s.Trim().Length == 0)
			return;
			SdtApplicationCreateSDT obj;
            // Input is bound against the fixed namespace jalnora.security, whatever namespace was
            // given to ToXml.
            XmlSerializer oXmlSerializer = new XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader oReadStream = new System.IO.StringReader(s);
			obj = ((SdtApplicationCreateSDT)(oXmlSerializer.Deserialize(oReadStream)));
			oReadStream.Close();
			this.gxTpr_Id = obj.gxTpr_Id;
			this.gxTpr_Guid = obj.gxTpr_Guid;
			this.gxTpr_Version = obj.gxTpr_Version;
			this.gxTpr_Name = obj.gxTpr_Name;
			this.gxTpr_Description = obj.gxTpr_Description;
			this.gxTpr_Companyname = obj.gxTpr_Companyname;
			this.gxTpr_Copyright = obj.gxTpr_Copyright;
			this.gxTpr_Applicationparent = obj.gxTpr_Applicationparent;
			this.gxTpr_Clientid = obj.gxTpr_Clientid;
			this.gxTpr_Clientsecret = obj.gxTpr_Clientsecret;
			this.gxTpr_Clientautoregisteranomymoususer = obj.gxTpr_Clientautoregisteranomymoususer;
			this.gxTpr_Clientencriptionkey = obj.gxTpr_Clientencriptionkey;
			this.gxTpr_Environment = obj.gxTpr_Environment;
		}
		/// <summary>
		/// Reads the children of the current element by hand. It returns a positive reader result
		/// on success, or a negative pass count when a child matches no known name. Example: if the
		/// third pass meets an unknown element, nOutParmCount is 3, the method appends text to
		/// context.sSOAPErrMsg, and it returns -3.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName )
		{
			short GXSoapError = 1;
			// The outer tag name is kept so that the loop can stop at its matching end tag.
			sTagName = oReader.Name;
			// When IsSimple is nonzero the loop is skipped, and 1 is returned with every field
			// unchanged.
			if  (oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Continues while the reader is not on the outer end tag, or is on a start element
				// (node type 1), and the last read succeeded.
				while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 ) ) && (GXSoapError > 0) )
				{
					// Cleared on each pass and set by any branch that consumes an element. The
					// branches are separate ifs, not else-ifs. After one element is read, a later
					// branch can match the following sibling in the same pass, so nOutParmCount
					// counts passes rather than elements.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
					{
						// Parses with '.' as the decimal separator, and the cast to long drops any
						// fraction, so '12.7' gives 12.
						gxTv_SdtApplicationCreateSDT_Id = (long)(NumberUtil.Val( oReader.Value, "."));
						// readOk reflects the previous read's result, checked before the reader
						// advances past this element.
						if ((GXSoapError > 0))
						{ readOk = 1; }
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "GUID") )
					{
						gxTv_SdtApplicationCreateSDT_Guid = oReader.Value;
						if ((GXSoapError > 0))
						{ readOk = 1; }
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Version") )
					{
						gxTv_SdtApplicationCreateSDT_Version = oReader.Value;
						if ((GXSoapError > 0))
						{ readOk = 1; }
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtApplicationCreateSDT_Name = oReader.Value;
						if ((GXSoapError > 0))
						{ readOk = 1; }
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Description") )
					{
						gxTv_SdtApplicationCreateSDT_Description = oReader.Value;
						if ((GXSoapError > 0))
						{ readOk = 1; }
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CompanyName") )
					{
						gxTv_SdtApplicationCreateSDT_Companyname = oReader.Value;
						if ((GXSoapError > 0))
						{ readOk = 1; }
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Copyright") )
					{
						gxTv_SdtApplicationCreateSDT_Copyright = oReader.Value;
						if ((GXSoapError > 0))
						{ readOk = 1; }
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ApplicationParent") )
					{
						gxTv_SdtApplicationCreateSDT_Applicationparent = oReader.Value;
						if ((GXSoapError > 0))
						{ readOk = 1; }
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ClientId") )
					{
						gxTv_SdtApplicationCreateSDT_Clientid = oReader.Value;
						if ((GXSoapError > 0))
						{ readOk = 1; }
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ClientSecret") )
					{
						gxTv_SdtApplicationCreateSDT_Clientsecret = oReader.Value;
						if ((GXSoapError > 0))
						{ readOk = 1; }
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ClientAutoRegisterAnomymousUser") )
					{
						// Only the exact text 'true' or '1' gives true; any other text, including
						// empty, gives false.
						gxTv_SdtApplicationCreateSDT_Clientautoregisteranomymoususer = StringUtil.StrCmp(oReader.Value, "true") == 0 || StringUtil.StrCmp(oReader.Value, "1") == 0;
						if ((GXSoapError > 0))
						{ readOk = 1; }
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ClientEncriptionKey") )
					{
						gxTv_SdtApplicationCreateSDT_Clientencriptionkey = oReader.Value;
						if ((GXSoapError > 0))
						{ readOk = 1; }
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Environment") )
					{
						// Reuses an existing Environment, so its values are overwritten in place
						// rather than replaced by a new object.
						if ( gxTv_SdtApplicationCreateSDT_Environment == null )
						{
							gxTv_SdtApplicationCreateSDT_Environment = new Jalnora.Security.API.SdtApplicationCreateSDT_Environment(context);
						}
						// An Environment element with no content and no attributes is not passed
						// on, so the object keeps its existing or freshly constructed values.
						if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
						{
							GXSoapError = gxTv_SdtApplicationCreateSDT_Environment.readxml(oReader, "Environment");
						}
						if ((GXSoapError > 0))
						{ readOk = 1; }
						GXSoapError = oReader.Read();
					}
					// Incremented on every pass, matched or not; it forms the negative code below.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( (readOk == 0) )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// A negative value ends the loop and tells the caller on which pass
						// reading stopped.
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// Delegates with state included.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace  )
		{
			writexml( oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// A blank name falls back to ApplicationCreateSDT and a blank namespace to
		/// jalnora.security, so callers may pass empty text for either.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim(sName)) )
			{
				sName = "ApplicationCreateSDT";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that begins with the ten-character marker "[*:nosend]" means the parent
			// has already declared it. The xmlns attribute is left out and the marker is removed,
			// so "[*:nosend]jalnora.security" becomes "jalnora.security" for the checks below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Id is formatted 12 wide with no decimals and then trimmed, so 42 is written as '42'.
			oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplicationCreateSDT_Id), 12, 0)));
			// Each check after WriteElement adds xmlns to the element just written. Child elements
			// then stay in "jalnora.security" when the outer element uses another namespace.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Strings are written with trailing spaces removed, so a value that ended in spaces
			// reads back shorter.
			oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtApplicationCreateSDT_Guid));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Version", StringUtil.RTrim( gxTv_SdtApplicationCreateSDT_Version));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtApplicationCreateSDT_Name));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtApplicationCreateSDT_Description));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("CompanyName", StringUtil.RTrim( gxTv_SdtApplicationCreateSDT_Companyname));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Copyright", StringUtil.RTrim( gxTv_SdtApplicationCreateSDT_Copyright));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ApplicationParent", StringUtil.RTrim( gxTv_SdtApplicationCreateSDT_Applicationparent));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ClientId", StringUtil.RTrim( gxTv_SdtApplicationCreateSDT_Clientid));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ClientSecret", StringUtil.RTrim( gxTv_SdtApplicationCreateSDT_Clientsecret));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// The flag is turned into text by BoolToStr, and readxml reads it back, treating only
			// 'true' or '1' as true.
			oWriter.WriteElement("ClientAutoRegisterAnomymousUser", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplicationCreateSDT_Clientautoregisteranomymoususer)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ClientEncriptionKey", StringUtil.RTrim( gxTv_SdtApplicationCreateSDT_Clientencriptionkey));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// A null Environment writes no element at all; a later readxml then leaves that field
			// as it was.
			if ( gxTv_SdtApplicationCreateSDT_Environment != null)
			{
				string sNameSpace1 ;
				// If the outer element already declares "jalnora.security", the child gets the
				// marker so it does not declare it again. Otherwise the child declares it itself.
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
				{
					sNameSpace1 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace1 = "jalnora.security";
				}
				gxTv_SdtApplicationCreateSDT_Environment.writexml(oWriter, "Environment", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Delegates with state included.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// Adds every scalar field, ClientSecret and ClientEncriptionKey included, as a property on
		/// the inherited JSON object. Environment is added as a nested object only when the field
		/// is non-null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtApplicationCreateSDT_Id, false);
			AddObjectProperty("GUID", gxTv_SdtApplicationCreateSDT_Guid, false);
			AddObjectProperty("Version", gxTv_SdtApplicationCreateSDT_Version, false);
			AddObjectProperty("Name", gxTv_SdtApplicationCreateSDT_Name, false);
			AddObjectProperty("Description", gxTv_SdtApplicationCreateSDT_Description, false);
			AddObjectProperty("CompanyName", gxTv_SdtApplicationCreateSDT_Companyname, false);
			AddObjectProperty("Copyright", gxTv_SdtApplicationCreateSDT_Copyright, false);
			AddObjectProperty("ApplicationParent", gxTv_SdtApplicationCreateSDT_Applicationparent, false);
			AddObjectProperty("ClientId", gxTv_SdtApplicationCreateSDT_Clientid, false);
			AddObjectProperty("ClientSecret", gxTv_SdtApplicationCreateSDT_Clientsecret, false);
			AddObjectProperty("ClientAutoRegisterAnomymousUser", gxTv_SdtApplicationCreateSDT_Clientautoregisteranomymoususer, false);
			AddObjectProperty("ClientEncriptionKey", gxTv_SdtApplicationCreateSDT_Clientencriptionkey, false);

			if (gxTv_SdtApplicationCreateSDT_Environment != null)
			{
				AddObjectProperty("Environment", gxTv_SdtApplicationCreateSDT_Environment, false);
			}
			return;
		}
		/// <summary>
		/// Keep these element names equal to the literals in readxml and writexml, so both XML
		/// paths use the same names.
		/// </summary>
		[  SoapElement( ElementName = "Id" )]
		[  XmlElement( ElementName = "Id"   )]
		public long gxTpr_Id
		{
			get {
				return gxTv_SdtApplicationCreateSDT_Id ;
			}

			set {
				 gxTv_SdtApplicationCreateSDT_Id = (long)(value);
			}

		}

		[  SoapElement( ElementName = "GUID" )]
		[  XmlElement( ElementName = "GUID"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtApplicationCreateSDT_Guid ;
			}

			set {
				gxTv_SdtApplicationCreateSDT_Guid = value;
			}

		}

		[  SoapElement( ElementName = "Version" )]
		[  XmlElement( ElementName = "Version"   )]
		public string gxTpr_Version
		{
			get {
				return gxTv_SdtApplicationCreateSDT_Version ;
			}

			set {
				gxTv_SdtApplicationCreateSDT_Version = value;
			}

		}

		[  SoapElement( ElementName = "Name" )]
		[  XmlElement( ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtApplicationCreateSDT_Name ;
			}

			set {
				gxTv_SdtApplicationCreateSDT_Name = value;
			}

		}

		[  SoapElement( ElementName = "Description" )]
		[  XmlElement( ElementName = "Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtApplicationCreateSDT_Description ;
			}

			set {
				gxTv_SdtApplicationCreateSDT_Description = value;
			}

		}

		[  SoapElement( ElementName = "CompanyName" )]
		[  XmlElement( ElementName = "CompanyName"   )]
		public string gxTpr_Companyname
		{
			get {
				return gxTv_SdtApplicationCreateSDT_Companyname ;
			}

			set {
				gxTv_SdtApplicationCreateSDT_Companyname = value;
			}

		}

		[  SoapElement( ElementName = "Copyright" )]
		[  XmlElement( ElementName = "Copyright"   )]
		public string gxTpr_Copyright
		{
			get {
				return gxTv_SdtApplicationCreateSDT_Copyright ;
			}

			set {
				gxTv_SdtApplicationCreateSDT_Copyright = value;
			}

		}

		[  SoapElement( ElementName = "ApplicationParent" )]
		[  XmlElement( ElementName = "ApplicationParent"   )]
		public string gxTpr_Applicationparent
		{
			get {
				return gxTv_SdtApplicationCreateSDT_Applicationparent ;
			}

			set {
				gxTv_SdtApplicationCreateSDT_Applicationparent = value;
			}

		}

		[  SoapElement( ElementName = "ClientId" )]
		[  XmlElement( ElementName = "ClientId"   )]
		public string gxTpr_Clientid
		{
			get {
				return gxTv_SdtApplicationCreateSDT_Clientid ;
			}

			set {
				gxTv_SdtApplicationCreateSDT_Clientid = value;
			}

		}

		[  SoapElement( ElementName = "ClientSecret" )]
		[  XmlElement( ElementName = "ClientSecret"   )]
		public string gxTpr_Clientsecret
		{
			get {
				return gxTv_SdtApplicationCreateSDT_Clientsecret ;
			}

			set {
				gxTv_SdtApplicationCreateSDT_Clientsecret = value;
			}

		}

		[  SoapElement( ElementName = "ClientAutoRegisterAnomymousUser" )]
		[  XmlElement( ElementName = "ClientAutoRegisterAnomymousUser"   )]
		public bool gxTpr_Clientautoregisteranomymoususer
		{
			get {
				return gxTv_SdtApplicationCreateSDT_Clientautoregisteranomymoususer ;
			}

			set {
				gxTv_SdtApplicationCreateSDT_Clientautoregisteranomymoususer = value;
			}

		}

		[  SoapElement( ElementName = "ClientEncriptionKey" )]
		[  XmlElement( ElementName = "ClientEncriptionKey"   )]
		public string gxTpr_Clientencriptionkey
		{
			get {
				return gxTv_SdtApplicationCreateSDT_Clientencriptionkey ;
			}

			set {
				gxTv_SdtApplicationCreateSDT_Clientencriptionkey = value;
			}

		}

		/// <summary>
		/// Reading creates an empty Environment with this instance's context when none exists. A
		/// plain read therefore makes writexml and ToJSON emit an Environment afterwards.
		/// </summary>
		[  SoapElement( ElementName = "Environment" )]
		[  XmlElement( ElementName = "Environment"   )]
		public Jalnora.Security.API.SdtApplicationCreateSDT_Environment gxTpr_Environment
		{
			get {
				if ( gxTv_SdtApplicationCreateSDT_Environment == null )
				{
					gxTv_SdtApplicationCreateSDT_Environment = new Jalnora.Security.API.SdtApplicationCreateSDT_Environment(context);
				}
				return gxTv_SdtApplicationCreateSDT_Environment ;
			}

			set {
				gxTv_SdtApplicationCreateSDT_Environment = value;
			}

		}

		/// <summary>
		/// Clears the Environment so that writexml and ToJSON leave it out. The next read through
		/// gxTpr_Environment creates a new empty one.
		/// </summary>
		public void gxTv_SdtApplicationCreateSDT_Environment_SetNull()
		{
			gxTv_SdtApplicationCreateSDT_Environment = null;
			return  ;
		}

		/// <summary>
		/// Checks the field directly, so unlike the property getter it never creates an
		/// Environment.
		/// </summary>
		public bool gxTv_SdtApplicationCreateSDT_Environment_IsNull()
		{
			if (gxTv_SdtApplicationCreateSDT_Environment == null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Resets the strings to empty text, the flag to false and sTagName to empty. Id and
		/// Environment are not touched.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtApplicationCreateSDT_Guid="";
			gxTv_SdtApplicationCreateSDT_Version="";
			gxTv_SdtApplicationCreateSDT_Name="";
			gxTv_SdtApplicationCreateSDT_Description="";
			gxTv_SdtApplicationCreateSDT_Companyname="";
			gxTv_SdtApplicationCreateSDT_Copyright="";
			gxTv_SdtApplicationCreateSDT_Applicationparent="";
			gxTv_SdtApplicationCreateSDT_Clientid="";
			gxTv_SdtApplicationCreateSDT_Clientsecret="";
			gxTv_SdtApplicationCreateSDT_Clientencriptionkey="";
			gxTv_SdtApplicationCreateSDT_Clientautoregisteranomymoususer = false;
			sTagName = "";
			return  ;
		}
		private static System.Collections.Hashtable  mapper;
		/// <summary>
		/// readOk and nOutParmCount hold the progress of the current readxml call. readxml sets
		/// nOutParmCount to zero at its start and clears readOk on each pass.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected long gxTv_SdtApplicationCreateSDT_Id;
		protected string gxTv_SdtApplicationCreateSDT_Guid;
		protected string gxTv_SdtApplicationCreateSDT_Version;
		protected string gxTv_SdtApplicationCreateSDT_Name;
		protected string gxTv_SdtApplicationCreateSDT_Description;
		protected string gxTv_SdtApplicationCreateSDT_Companyname;
		protected string gxTv_SdtApplicationCreateSDT_Copyright;
		protected string gxTv_SdtApplicationCreateSDT_Applicationparent;
		protected string gxTv_SdtApplicationCreateSDT_Clientid;
		protected string gxTv_SdtApplicationCreateSDT_Clientsecret;
		protected string gxTv_SdtApplicationCreateSDT_Clientencriptionkey;
		/// <summary>
		/// Null means absent; the property getter, readxml and SetNull manage it.
		/// </summary>
		protected Jalnora.Security.API.SdtApplicationCreateSDT_Environment gxTv_SdtApplicationCreateSDT_Environment=null ;
		/// <summary>
		/// Holds the outer element name recorded by readxml for its loop test and error text.
		/// </summary>
		protected string sTagName;
		protected bool gxTv_SdtApplicationCreateSDT_Clientautoregisteranomymoususer;
	}

	#region Rest interface
	/// <summary>
	/// Exposes one wrapped instance to data-contract serialization, with members in the fixed order
	/// 0 to 12. Each member reads and writes straight through to the wrapped object, so changes
	/// made through the wrapper change that object.
	/// </summary>
	[DataContract(Name = @"ApplicationCreateSDT", Namespace = "jalnora.security")]
	public class SdtApplicationCreateSDT_RESTInterface : GxGenericCollectionItem<Jalnora.Security.API.SdtApplicationCreateSDT>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Leaves the wrapped instance unset; checkSdt supplies one during deserialization.
		/// </summary>
		public SdtApplicationCreateSDT_RESTInterface() : base()
		{	
		}

		public SdtApplicationCreateSDT_RESTInterface(Jalnora.Security.API.SdtApplicationCreateSDT psdt) : base(psdt)
		{	
		}

		/// <summary>
		/// Id travels as text. The getter formats it 12 wide with no decimals and trims the leading
		/// spaces, and the setter parses with '.' as the separator, so '7' stores 7.
		/// </summary>
		[DataMember(Name="Id", Order=0)]
      	public  string gxTpr_Id 
      	{
			get { 
				return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Id), 12, 0));
			}

			set { 
				sdt.gxTpr_Id = (long)(NumberUtil.Val(value, "."));
			}
		}

		/// <summary>
		/// Trailing spaces are trimmed on output only; the setter stores the value as given.
		/// </summary>
		[DataMember(Name="GUID", Order=1)]
      	public  string gxTpr_Guid 
      	{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Guid);
			}

			set { 
				sdt.gxTpr_Guid = value;
			}
		}

		[DataMember(Name="Version", Order=2)]
      	public  string gxTpr_Version 
      	{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Version);
			}

			set { 
				sdt.gxTpr_Version = value;
			}
		}

		[DataMember(Name="Name", Order=3)]
      	public  string gxTpr_Name 
      	{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Name);
			}

			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="Description", Order=4)]
      	public  string gxTpr_Description 
      	{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Description);
			}

			set { 
				sdt.gxTpr_Description = value;
			}
		}

		[DataMember(Name="CompanyName", Order=5)]
      	public  string gxTpr_Companyname 
      	{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Companyname);
			}

			set { 
				sdt.gxTpr_Companyname = value;
			}
		}

		[DataMember(Name="Copyright", Order=6)]
      	public  string gxTpr_Copyright 
      	{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Copyright);
			}

			set { 
				sdt.gxTpr_Copyright = value;
			}
		}

		[DataMember(Name="ApplicationParent", Order=7)]
      	public  string gxTpr_Applicationparent 
      	{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Applicationparent);
			}

			set { 
				sdt.gxTpr_Applicationparent = value;
			}
		}

		[DataMember(Name="ClientId", Order=8)]
      	public  string gxTpr_Clientid 
      	{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Clientid);
			}

			set { 
				sdt.gxTpr_Clientid = value;
			}
		}

		[DataMember(Name="ClientSecret", Order=9)]
      	public  string gxTpr_Clientsecret 
      	{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Clientsecret);
			}

			set { 
				sdt.gxTpr_Clientsecret = value;
			}
		}

		/// <summary>
		/// The flag passes through unchanged as a boolean.
		/// </summary>
		[DataMember(Name="ClientAutoRegisterAnomymousUser", Order=10)]
      	public bool gxTpr_Clientautoregisteranomymoususer 
      	{
			get { 
				return sdt.gxTpr_Clientautoregisteranomymoususer;
			}

			set { 
				sdt.gxTpr_Clientautoregisteranomymoususer = value;
			}
		}

		[DataMember(Name="ClientEncriptionKey", Order=11)]
      	public  string gxTpr_Clientencriptionkey 
      	{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Clientencriptionkey);
			}

			set { 
				sdt.gxTpr_Clientencriptionkey = value;
			}
		}

		/// <summary>
		/// Each read wraps the object's Environment in a new interface object. That read creates an
		/// empty Environment when none exists, so the member is always serialized. Setting a null
		/// value throws NullReferenceException when value.sdt is read.
		/// </summary>
		[DataMember(Name="Environment", Order=12)]
      	public Jalnora.Security.API.SdtApplicationCreateSDT_Environment_RESTInterface gxTpr_Environment 
      	{
			get { 
				return new Jalnora.Security.API.SdtApplicationCreateSDT_Environment_RESTInterface(sdt.gxTpr_Environment);
			}

			set { 
				sdt.gxTpr_Environment = value.sdt;
			}
		}



		/// <summary>
		/// Runs before any member is assigned. Data-contract deserialization does not run
		/// constructors, so without this the wrapped instance would be null and every setter would
		/// fail. The instance it builds uses the parameterless constructor, which assigns no
		/// context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Jalnora.Security.API.SdtApplicationCreateSDT() ;
			}
		}

		/// <summary>
		/// Gives typed access to the instance held by the base class, casting it to
		/// SdtApplicationCreateSDT.
		/// </summary>
		public Jalnora.Security.API.SdtApplicationCreateSDT sdt
		{
			get { 
				return (Jalnora.Security.API.SdtApplicationCreateSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}
	}
	#endregion
}
