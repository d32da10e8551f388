/*
 * Holds one record of user-lookup criteria (namespace, authentication type name, name, e-mail,
 * names, external id, three flags, a security policy id, gender and a role id) and converts it to
 * and from XML and JSON. ToXml and FromXml go through the .NET XmlSerializer, which reads the
 * public gxTpr_ properties and their element names. readxml and writexml walk a GeneXus reader or
 * writer element by element, using the same element names. ToJSON pushes the same twelve values
 * through AddObjectProperty. A second class wraps an instance for REST data contracts, trimming
 * strings, exposing the numeric ids as text and creating an empty inner object when
 * deserialization starts without one.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GAM.API
{
	/// <summary>
	/// The root element and type are both named UserFilterSDT in the GAM namespace; XmlSerializer,
	/// used by ToXml and FromXml, relies on these names and on the element names declared on each
	/// property.
	/// </summary>
	[XmlRoot(ElementName="UserFilterSDT")]
	[XmlType(TypeName="UserFilterSDT", Namespace="GAM")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtUserFilterSDT : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor and calls this one when FromXml
		/// deserializes, so the new instance gets the initialize defaults; no context is assigned
		/// here.
		/// </summary>
		public SdtUserFilterSDT( )
		{
			/* Constructor for serialization */
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// The context given here is the one readxml appends its error text to when it meets an
		/// element it cannot match.
		/// </summary>
		public SdtUserFilterSDT(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		#region Extensions

		/// <summary>
		/// Serializes with the runtime type and uses sNameSpace as the default namespace;
		/// includeHeader only controls whether the XML declaration is written.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXML;
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace); 
			System.IO.MemoryStream memStream = new System.IO.MemoryStream();

			System.IO.MemoryStream tw1 = memStream;
			System.Xml.XmlWriter w1;
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			System.IO.StreamReader sr;
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			w1 = System.Xml.XmlWriter.Create(tw1, settings);
			// Mapping the empty prefix to sNameSpace makes the serializer write elements without a
			// prefix, under a plain xmlns declaration.
			ns.Add(string.Empty, sNameSpace);
			ser.Serialize(w1, this, ns);
			// The writer leaves the stream position at the end, so it has to be rewound before the
			// StreamReader can read back what was written.
			memStream.Seek(0, System.IO.SeekOrigin.Begin);
			sr = new System.IO.StreamReader(memStream);
			sXML = sr.ReadToEnd();
			memStream.Close();
			return sXML ;
		}

		/// <summary>
		/// A blank or whitespace-only string returns at once and leaves every field unchanged; a
		/// null string throws on Trim. Otherwise the XML is read into a new instance, always in the
		/// GAM namespace, and all twelve properties are copied onto this object, so callers that
		/// hold a reference to it see the new values.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtUserFilterSDT deserialized;
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GAM");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			// An element missing from the XML keeps the default the new instance got from
			// initialize, so a document without AuthenticationTypeName sets this object's value
			// back to "Local".
			deserialized = (SdtUserFilterSDT)ser.Deserialize(sr);
			sr.Close();
			this.gxTpr_Namespace = deserialized.gxTpr_Namespace;
			this.gxTpr_Authenticationtypename = deserialized.gxTpr_Authenticationtypename;
			this.gxTpr_Name = deserialized.gxTpr_Name;
			this.gxTpr_Email = deserialized.gxTpr_Email;
			this.gxTpr_Names = deserialized.gxTpr_Names;
			this.gxTpr_Externalid = deserialized.gxTpr_Externalid;
			this.gxTpr_Isblocked = deserialized.gxTpr_Isblocked;
			this.gxTpr_Isactive = deserialized.gxTpr_Isactive;
			this.gxTpr_Isdeleted = deserialized.gxTpr_Isdeleted;
			this.gxTpr_Securitypolicyid = deserialized.gxTpr_Securitypolicyid;
			this.gxTpr_Gender = deserialized.gxTpr_Gender;
			this.gxTpr_Roleid = deserialized.gxTpr_Roleid;
		}

		/// <summary>
		/// Returns 1 when the current element is simple or all of its children were read, the last
		/// Read result if that stopped the loop, or a negative count when a child matched no known
		/// name. The loop runs while the current node name differs from the opening tag name, or
		/// the node is of type 1, and while the last Read returned a positive value.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				// Moves past the opening tag to the first child; nOutParmCount counts loop passes
				// for the error code.
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// The checks are separate ifs, not else-ifs, so after one element is read and
					// the reader advances, a later check in the same pass can consume the next
					// element. Children in the listed order can all be read in one pass.
					if ( StringUtil.StrCmp2( oReader.LocalName, "NameSpace") )
					{
						gxTv_SdtUserFilterSDT_Namespace = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AuthenticationTypeName") )
					{
						gxTv_SdtUserFilterSDT_Authenticationtypename = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Name") )
					{
						gxTv_SdtUserFilterSDT_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "EMail") )
					{
						gxTv_SdtUserFilterSDT_Email = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Names") )
					{
						gxTv_SdtUserFilterSDT_Names = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "ExternalId") )
					{
						gxTv_SdtUserFilterSDT_Externalid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "IsBlocked") )
					{
						// Only the exact text "true" or "1" gives true; any other value, an empty
						// one included, gives false.
						gxTv_SdtUserFilterSDT_Isblocked = ( ( StringUtil.StrCmp(oReader.Value, "true") == 0 ) || ( StringUtil.StrCmp(oReader.Value, "1") == 0 ) );
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "IsActive") )
					{
						gxTv_SdtUserFilterSDT_Isactive = ( ( StringUtil.StrCmp(oReader.Value, "true") == 0 ) || ( StringUtil.StrCmp(oReader.Value, "1") == 0 ) );
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "IsDeleted") )
					{
						gxTv_SdtUserFilterSDT_Isdeleted = ( ( StringUtil.StrCmp(oReader.Value, "true") == 0 ) || ( StringUtil.StrCmp(oReader.Value, "1") == 0 ) );
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "SecurityPolicyId") )
					{
						// The text is parsed with "." as the decimal separator and cast to int, so
						// any fractional part is dropped.
						gxTv_SdtUserFilterSDT_Securitypolicyid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Gender") )
					{
						gxTv_SdtUserFilterSDT_Gender = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "RoleId") )
					{
						// RoleId is parsed the same way but cast to long, which matches its wider
						// field.
						gxTv_SdtUserFilterSDT_Roleid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					// A pass that matched no name adds "Error reading" plus the tag name to the
					// context message and makes the status negative, which ends the loop. For
					// example, a failure on the third pass returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// Delegates with state included; that flag does not change the output of the overload
		/// below.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// A blank name or namespace falls back to UserFilterSDT and GAM. Strings are
		/// right-trimmed, so trailing spaces are not written.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "UserFilterSDT";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GAM";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the ten-character marker "[*:nosend]" writes no xmlns
			// on the root, and the marker is removed from the value used below. For example,
			// "[*:nosend]GAM" becomes "GAM", so no child gets an extra xmlns either.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("NameSpace", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Namespace));
			// Whenever the effective namespace is not GAM, an xmlns attribute naming GAM is
			// written after each child element, so children stay in GAM when the outer element
			// uses another namespace.
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("AuthenticationTypeName", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Authenticationtypename));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Name));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("EMail", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Email));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("Names", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Names));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("ExternalId", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Externalid));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("IsBlocked", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtUserFilterSDT_Isblocked)));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("IsActive", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtUserFilterSDT_Isactive)));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("IsDeleted", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtUserFilterSDT_Isdeleted)));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			// Str formats the id with a width of 9 and no decimals, and Trim removes the padding,
			// so 42 is written as "42"; RoleId below uses a width of 12.
			oWriter.WriteElement("SecurityPolicyId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserFilterSDT_Securitypolicyid), 9, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("Gender", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Gender));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("RoleId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserFilterSDT_Roleid), 12, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Adds the properties in the same order and with the same names as writexml, but strings
		/// are not trimmed here and the ids stay numeric.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("NameSpace", gxTv_SdtUserFilterSDT_Namespace, false);
			AddObjectProperty("AuthenticationTypeName", gxTv_SdtUserFilterSDT_Authenticationtypename, false);
			AddObjectProperty("Name", gxTv_SdtUserFilterSDT_Name, false);
			AddObjectProperty("EMail", gxTv_SdtUserFilterSDT_Email, false);
			AddObjectProperty("Names", gxTv_SdtUserFilterSDT_Names, false);
			AddObjectProperty("ExternalId", gxTv_SdtUserFilterSDT_Externalid, false);
			AddObjectProperty("IsBlocked", gxTv_SdtUserFilterSDT_Isblocked, false);
			AddObjectProperty("IsActive", gxTv_SdtUserFilterSDT_Isactive, false);
			AddObjectProperty("IsDeleted", gxTv_SdtUserFilterSDT_Isdeleted, false);
			AddObjectProperty("SecurityPolicyId", gxTv_SdtUserFilterSDT_Securitypolicyid, false);
			AddObjectProperty("Gender", gxTv_SdtUserFilterSDT_Gender, false);
			AddObjectProperty("RoleId", gxTv_SdtUserFilterSDT_Roleid, false);
			return  ;
		}
		#endregion

		#region Properties

		[  SoapElement(ElementName="NameSpace" )]
		[  XmlElement(ElementName="NameSpace"   )]
		public string gxTpr_Namespace
		{
			get {
				return gxTv_SdtUserFilterSDT_Namespace ;
			}
			set {
				gxTv_SdtUserFilterSDT_Namespace = value;
			}
		}

		/// <summary>
		/// The SetNull methods put a field back to its empty value: an empty string here, false for
		/// flags and 0 for ids.
		/// </summary>
		public void gxTv_SdtUserFilterSDT_Namespace_SetNull()
		{
			gxTv_SdtUserFilterSDT_Namespace = "";
		}

		/// <summary>
		/// The IsNull methods always return false, so an empty value is never reported as null.
		/// </summary>
		public bool gxTv_SdtUserFilterSDT_Namespace_IsNull()
		{
			return false ;
		}
		[  SoapElement(ElementName="AuthenticationTypeName" )]
		[  XmlElement(ElementName="AuthenticationTypeName"   )]
		public string gxTpr_Authenticationtypename
		{
			get {
				return gxTv_SdtUserFilterSDT_Authenticationtypename ;
			}
			set {
				gxTv_SdtUserFilterSDT_Authenticationtypename = value;
			}
		}

		public void gxTv_SdtUserFilterSDT_Authenticationtypename_SetNull()
		{
			gxTv_SdtUserFilterSDT_Authenticationtypename = "";
		}

		public bool gxTv_SdtUserFilterSDT_Authenticationtypename_IsNull()
		{
			return false ;
		}
		[  SoapElement(ElementName="Name" )]
		[  XmlElement(ElementName="Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtUserFilterSDT_Name ;
			}
			set {
				gxTv_SdtUserFilterSDT_Name = value;
			}
		}

		public void gxTv_SdtUserFilterSDT_Name_SetNull()
		{
			gxTv_SdtUserFilterSDT_Name = "";
		}

		public bool gxTv_SdtUserFilterSDT_Name_IsNull()
		{
			return false ;
		}
		[  SoapElement(ElementName="EMail" )]
		[  XmlElement(ElementName="EMail"   )]
		public string gxTpr_Email
		{
			get {
				return gxTv_SdtUserFilterSDT_Email ;
			}
			set {
				gxTv_SdtUserFilterSDT_Email = value;
			}
		}

		public void gxTv_SdtUserFilterSDT_Email_SetNull()
		{
			gxTv_SdtUserFilterSDT_Email = "";
		}

		public bool gxTv_SdtUserFilterSDT_Email_IsNull()
		{
			return false ;
		}
		[  SoapElement(ElementName="Names" )]
		[  XmlElement(ElementName="Names"   )]
		public string gxTpr_Names
		{
			get {
				return gxTv_SdtUserFilterSDT_Names ;
			}
			set {
				gxTv_SdtUserFilterSDT_Names = value;
			}
		}

		public void gxTv_SdtUserFilterSDT_Names_SetNull()
		{
			gxTv_SdtUserFilterSDT_Names = "";
		}

		public bool gxTv_SdtUserFilterSDT_Names_IsNull()
		{
			return false ;
		}
		[  SoapElement(ElementName="ExternalId" )]
		[  XmlElement(ElementName="ExternalId"   )]
		public string gxTpr_Externalid
		{
			get {
				return gxTv_SdtUserFilterSDT_Externalid ;
			}
			set {
				gxTv_SdtUserFilterSDT_Externalid = value;
			}
		}

		public void gxTv_SdtUserFilterSDT_Externalid_SetNull()
		{
			gxTv_SdtUserFilterSDT_Externalid = "";
		}

		public bool gxTv_SdtUserFilterSDT_Externalid_IsNull()
		{
			return false ;
		}
		[  SoapElement(ElementName="IsBlocked" )]
		[  XmlElement(ElementName="IsBlocked"   )]
		public bool gxTpr_Isblocked
		{
			get {
				return gxTv_SdtUserFilterSDT_Isblocked ;
			}
			set {
				gxTv_SdtUserFilterSDT_Isblocked = value;
			}
		}

		/// <summary>
		/// Resets the flag to false, the same value as a newly built instance.
		/// </summary>
		public void gxTv_SdtUserFilterSDT_Isblocked_SetNull()
		{
			gxTv_SdtUserFilterSDT_Isblocked = false;
		}

		public bool gxTv_SdtUserFilterSDT_Isblocked_IsNull()
		{
			return false ;
		}
		[  SoapElement(ElementName="IsActive" )]
		[  XmlElement(ElementName="IsActive"   )]
		public bool gxTpr_Isactive
		{
			get {
				return gxTv_SdtUserFilterSDT_Isactive ;
			}
			set {
				gxTv_SdtUserFilterSDT_Isactive = value;
			}
		}

		public void gxTv_SdtUserFilterSDT_Isactive_SetNull()
		{
			gxTv_SdtUserFilterSDT_Isactive = false;
		}

		public bool gxTv_SdtUserFilterSDT_Isactive_IsNull()
		{
			return false ;
		}
		[  SoapElement(ElementName="IsDeleted" )]
		[  XmlElement(ElementName="IsDeleted"   )]
		public bool gxTpr_Isdeleted
		{
			get {
				return gxTv_SdtUserFilterSDT_Isdeleted ;
			}
			set {
				gxTv_SdtUserFilterSDT_Isdeleted = value;
			}
		}

		public void gxTv_SdtUserFilterSDT_Isdeleted_SetNull()
		{
			gxTv_SdtUserFilterSDT_Isdeleted = false;
		}

		public bool gxTv_SdtUserFilterSDT_Isdeleted_IsNull()
		{
			return false ;
		}
		[  SoapElement(ElementName="SecurityPolicyId" )]
		[  XmlElement(ElementName="SecurityPolicyId"   )]
		public int gxTpr_Securitypolicyid
		{
			get {
				return gxTv_SdtUserFilterSDT_Securitypolicyid ;
			}
			set {
				gxTv_SdtUserFilterSDT_Securitypolicyid = value;
			}
		}

		/// <summary>
		/// Resets the id to 0, the value the field has before anything is assigned.
		/// </summary>
		public void gxTv_SdtUserFilterSDT_Securitypolicyid_SetNull()
		{
			gxTv_SdtUserFilterSDT_Securitypolicyid = 0;
		}

		public bool gxTv_SdtUserFilterSDT_Securitypolicyid_IsNull()
		{
			return false ;
		}
		[  SoapElement(ElementName="Gender" )]
		[  XmlElement(ElementName="Gender"   )]
		public string gxTpr_Gender
		{
			get {
				return gxTv_SdtUserFilterSDT_Gender ;
			}
			set {
				gxTv_SdtUserFilterSDT_Gender = value;
			}
		}

		public void gxTv_SdtUserFilterSDT_Gender_SetNull()
		{
			gxTv_SdtUserFilterSDT_Gender = "";
		}

		public bool gxTv_SdtUserFilterSDT_Gender_IsNull()
		{
			return false ;
		}
		[  SoapElement(ElementName="RoleId" )]
		[  XmlElement(ElementName="RoleId"   )]
		public long gxTpr_Roleid
		{
			get {
				return gxTv_SdtUserFilterSDT_Roleid ;
			}
			set {
				gxTv_SdtUserFilterSDT_Roleid = value;
			}
		}

		public void gxTv_SdtUserFilterSDT_Roleid_SetNull()
		{
			gxTv_SdtUserFilterSDT_Roleid = 0;
		}

		public bool gxTv_SdtUserFilterSDT_Roleid_IsNull()
		{
			return false ;
		}
		#endregion

		/// <summary>
		/// Called by both constructors. It sets the string fields to empty and
		/// AuthenticationTypeName to "Local", and leaves the flags false and the ids 0 as the
		/// runtime defaults. Clearing sTagName also resets readxml's scratch state.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtUserFilterSDT_Namespace = "";
			gxTv_SdtUserFilterSDT_Authenticationtypename = "Local";
			gxTv_SdtUserFilterSDT_Name = "";
			gxTv_SdtUserFilterSDT_Email = "";
			gxTv_SdtUserFilterSDT_Names = "";
			gxTv_SdtUserFilterSDT_Externalid = "";
			gxTv_SdtUserFilterSDT_Gender = "";
			sTagName = "";
			return  ;
		}



		#region Declaration

		/// <summary>
		/// readOk, nOutParmCount and sTagName are working values for readxml kept as fields, so two
		/// readxml calls running at once on the same instance would share them.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount ;
		protected int gxTv_SdtUserFilterSDT_Securitypolicyid ;
		protected long gxTv_SdtUserFilterSDT_Roleid ;
		protected string gxTv_SdtUserFilterSDT_Namespace ;
		protected string gxTv_SdtUserFilterSDT_Authenticationtypename ;
		protected string gxTv_SdtUserFilterSDT_Email ;
		protected string gxTv_SdtUserFilterSDT_Names ;
		protected string gxTv_SdtUserFilterSDT_Gender ;
		protected string sTagName;
		protected bool gxTv_SdtUserFilterSDT_Isblocked ;
		protected bool gxTv_SdtUserFilterSDT_Isactive ;
		protected bool gxTv_SdtUserFilterSDT_Isdeleted ;
		/// <summary>
		/// Recorded by both constructors from the assembly that called them.
		/// </summary>
		protected System.Reflection.Assembly constructorCallingAssembly ;
		protected string gxTv_SdtUserFilterSDT_Name ;
		protected string gxTv_SdtUserFilterSDT_Externalid ;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Exposes a wrapped SdtUserFilterSDT under a data contract with the same names as the XML form
	/// and member orders 0 to 11. Every getter and setter reads or writes the inner object
	/// directly, so changes show up there at once.
	/// </summary>
	[DataContract(Name=@"UserFilterSDT", Namespace="GAM")]
	public class SdtUserFilterSDT_RESTInterface : GxGenericCollectionItem<SdtUserFilterSDT>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Leaves setting the inner object to the base class; checkSdt covers the case where
		/// deserialization begins with none.
		/// </summary>
		public SdtUserFilterSDT_RESTInterface( ) : base()
		{	
		}

		/// <summary>
		/// Wraps the given instance rather than a copy made here, so the setters change the
		/// caller's object.
		/// </summary>
		public SdtUserFilterSDT_RESTInterface(SdtUserFilterSDT psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Most string getters right-trim their value; Name and ExternalId are returned untrimmed.
		/// </summary>
		[DataMember(Name="NameSpace" , Order=0 )]
		public  string gxTpr_Namespace
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Namespace) ;
			}
			set {
				sdt.gxTpr_Namespace = value;
			}
		}

		[DataMember(Name="AuthenticationTypeName" , Order=1 )]
		public  string gxTpr_Authenticationtypename
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Authenticationtypename) ;
			}
			set {
				sdt.gxTpr_Authenticationtypename = value;
			}
		}

		[DataMember(Name="Name" , Order=2 )]
		public  string gxTpr_Name
		{
			get {
				return sdt.gxTpr_Name ;
			}
			set {
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="EMail" , Order=3 )]
		public  string gxTpr_Email
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Email) ;
			}
			set {
				sdt.gxTpr_Email = value;
			}
		}

		[DataMember(Name="Names" , Order=4 )]
		public  string gxTpr_Names
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Names) ;
			}
			set {
				sdt.gxTpr_Names = value;
			}
		}

		[DataMember(Name="ExternalId" , Order=5 )]
		public  string gxTpr_Externalid
		{
			get {
				return sdt.gxTpr_Externalid ;
			}
			set {
				sdt.gxTpr_Externalid = value;
			}
		}

		[DataMember(Name="IsBlocked" , Order=6 )]
		public bool gxTpr_Isblocked
		{
			get {
				return sdt.gxTpr_Isblocked ;
			}
			set {
				sdt.gxTpr_Isblocked = value;
			}
		}

		[DataMember(Name="IsActive" , Order=7 )]
		public bool gxTpr_Isactive
		{
			get {
				return sdt.gxTpr_Isactive ;
			}
			set {
				sdt.gxTpr_Isactive = value;
			}
		}

		[DataMember(Name="IsDeleted" , Order=8 )]
		public bool gxTpr_Isdeleted
		{
			get {
				return sdt.gxTpr_Isdeleted ;
			}
			set {
				sdt.gxTpr_Isdeleted = value;
			}
		}

		/// <summary>
		/// The id is exposed as text. The getter formats it with width 9 and left-trims, so 42
		/// gives "42", and the setter parses with "." as separator and drops any fraction.
		/// </summary>
		[DataMember(Name="SecurityPolicyId" , Order=9 )]
		public  string gxTpr_Securitypolicyid
		{
			get {
				return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Securitypolicyid), 9, 0));
			}
			set {
				sdt.gxTpr_Securitypolicyid = (int)(NumberUtil.Val(value, "."));
			}
		}

		[DataMember(Name="Gender" , Order=10 )]
		public  string gxTpr_Gender
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Gender) ;
			}
			set {
				sdt.gxTpr_Gender = value;
			}
		}

		/// <summary>
		/// Works like SecurityPolicyId but with width 12 and a cast to long.
		/// </summary>
		[DataMember(Name="RoleId" , Order=11 )]
		public  string gxTpr_Roleid
		{
			get {
				return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Roleid), 12, 0));
			}
			set {
				sdt.gxTpr_Roleid = (long)(NumberUtil.Val(value, "."));
			}
		}

		#endregion

		/// <summary>
		/// Casts the base class's stored item back to SdtUserFilterSDT for the typed properties
		/// above.
		/// </summary>
		public SdtUserFilterSDT sdt
		{
			get {
				return (SdtUserFilterSDT)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so before members are assigned
		/// this creates an inner object, with initialize defaults and no context, when none exists;
		/// without it the property setters would write through a null reference.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUserFilterSDT() ;
			}
		}
	}
	#endregion
}
