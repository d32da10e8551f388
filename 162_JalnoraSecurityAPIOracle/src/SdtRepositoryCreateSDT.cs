/*
 * Holds the settings of a repository-creation request and moves them between object form, XML and
 * JSON. The settings are GUID, namespace, name, description, administrator and connection
 * credentials, four flags and a nested application record. The SDT class has two XML paths. ToXml
 * and FromXml use the .NET XmlSerializer, driven by the attributes on the gxTpr_ properties;
 * readxml and writexml walk a GeneXus reader or writer element by element and hand the Application
 * element to the nested record's own readxml or writexml. The REST interface class wraps one SDT
 * instance and exposes the same values as ordered data-contract members that read and write that
 * instance directly.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reflection;
using GeneXus.Xml;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Data record for a repository-creation request. The XmlType namespace must match the
	/// "jalnora.security" literal used in FromXml and writexml, or XML written by one path will
	/// not read back through the other.
	/// </summary>
	[XmlRoot(ElementName = "RepositoryCreateSDT")]
	[XmlType(TypeName = "RepositoryCreateSDT" , Namespace = "jalnora.security" )]
	[XmlInclude(typeof(SdtApplicationSDT))]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtRepositoryCreateSDT : GxUserType
	{
		/// <summary>
		/// Used by XmlSerializer and by the REST wrapper's checkSdt. Unlike initialize, it only
		/// empties the eight string fields, so all four flags start false, AllowOauthAccess
		/// included, and no context is set here.
		/// </summary>
		public SdtRepositoryCreateSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtRepositoryCreateSDT_Guid = "";

			gxTv_SdtRepositoryCreateSDT_Namespace = "";

			gxTv_SdtRepositoryCreateSDT_Name = "";

			gxTv_SdtRepositoryCreateSDT_Description = "";

			gxTv_SdtRepositoryCreateSDT_Administratorusername = "";

			gxTv_SdtRepositoryCreateSDT_Administratoruserpassword = "";

			gxTv_SdtRepositoryCreateSDT_Connectionusername = "";

			gxTv_SdtRepositoryCreateSDT_Connectionuserpassword = "";

		}

		/// <summary>
		/// Keeps the context, which readxml uses for SOAP error text and for building a nested
		/// application record, then calls initialize, so an instance built this way starts with
		/// AllowOauthAccess true.
		/// </summary>
		public SdtRepositoryCreateSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Created on first use and shared by every instance of the class.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// Nothing in this class adds entries to the table, so this lookup returns null for any
			// key.
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Serializes through XmlSerializer with sNameSpace as the default namespace, declared with
		/// an empty prefix so elements carry no prefix. The gxTpr_Application getter creates a
		/// record when the field is null, so the output has an Application element even when none
		/// was set.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string s;
			System.Xml.Serialization.XmlSerializer xmlserializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			// The XML declaration is written only when includeHeader is true.
			System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			System.Xml.Serialization.XmlSerializerNamespaces xmlserializernamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
			xmlserializernamespaces.Add(String.Empty, sNameSpace);
			xmlserializer.Serialize(xmlWriter, this, xmlserializernamespaces);
			// Rewinds the stream so the reader starts at the first byte written rather than at the
			// end.
			memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
			s = streamReader.ReadToEnd();
			memoryStream.Close();
			return s;
		}
		public override void FromXml(string s, string name)
		{
			// Empty or whitespace-only input returns at once and leaves every field as it was.
			if (s.Trim().Length == 0)
				return;
			SdtRepositoryCreateSDT deserialized;
			// Reads with the fixed "jalnora.security" namespace, whatever namespace was passed to
			// ToXml.
			System.Xml.Serialization.XmlSerializer xmlserializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader stringReader = new System.IO.StringReader(s);
			deserialized = (SdtRepositoryCreateSDT)xmlserializer.Deserialize(stringReader);
			stringReader.Close();
			// Copies each value from the temporary instance into this one instead of replacing the
			// object, so callers holding this reference see the new values. The Application copy
			// goes through the lazy getter, so afterwards this record's Application is never null,
			// even when the XML had no such element.
			SdtRepositoryCreateSDT sdt = this;
			sdt.gxTpr_Guid = deserialized.gxTpr_Guid;
			sdt.gxTpr_Namespace = deserialized.gxTpr_Namespace;
			sdt.gxTpr_Canregisterusers = deserialized.gxTpr_Canregisterusers;
			sdt.gxTpr_Allowoauthaccess = deserialized.gxTpr_Allowoauthaccess;
			sdt.gxTpr_Giveanonymoussession = deserialized.gxTpr_Giveanonymoussession;
			sdt.gxTpr_Name = deserialized.gxTpr_Name;
			sdt.gxTpr_Description = deserialized.gxTpr_Description;
			sdt.gxTpr_Administratorusername = deserialized.gxTpr_Administratorusername;
			sdt.gxTpr_Administratoruserpassword = deserialized.gxTpr_Administratoruserpassword;
			sdt.gxTpr_Connectionusername = deserialized.gxTpr_Connectionusername;
			sdt.gxTpr_Connectionuserpassword = deserialized.gxTpr_Connectionuserpassword;
			sdt.gxTpr_Application = deserialized.gxTpr_Application;
			sdt.gxTpr_Allowuseexistingnamespace = deserialized.gxTpr_Allowuseexistingnamespace;
		}
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName )
		{
			// Starts at 1; a positive value keeps the loop going, and a non-positive one ends it
			// and becomes the result.
			short GXSoapError = 1;
			// Remembers the opening element's name so the loop can stop at the matching end tag.
			sTagName = oReader.Name ;
			// When IsSimple is nonzero nothing below runs, and the method returns 1 with every
			// field unchanged.
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Loops until the reader is on a node with the opening tag's name that is not an
				// element start, which is the closing tag, or until a read makes GXSoapError
				// non-positive.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// Reset on each pass; a branch below sets it to 1 when it consumes an element.
					readOk = 0;
					// These are separate ifs, not else-ifs, and each matching branch advances the
					// reader. One pass can therefore consume several consecutive elements when
					// they arrive in the same order as these checks; an element out of that order
					// waits for the next pass.
					if ( StringUtil.StrCmp2( oReader.LocalName, "GUID") )
					{
						gxTv_SdtRepositoryCreateSDT_Guid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						// Moves on so the following checks see the next node.
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "NameSpace") )
					{
						gxTv_SdtRepositoryCreateSDT_Namespace = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "CanRegisterUsers") )
					{
						// Only the text "true" or "1" gives true; any other value, including
						// empty, gives false. The same rule holds for the other three flags.
						gxTv_SdtRepositoryCreateSDT_Canregisterusers = (bool)(Convert.ToBoolean((((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)))));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AllowOauthAccess") )
					{
						gxTv_SdtRepositoryCreateSDT_Allowoauthaccess = (bool)(Convert.ToBoolean((((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)))));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "GiveAnonymousSession") )
					{
						gxTv_SdtRepositoryCreateSDT_Giveanonymoussession = (bool)(Convert.ToBoolean((((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)))));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Name") )
					{
						gxTv_SdtRepositoryCreateSDT_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Description") )
					{
						gxTv_SdtRepositoryCreateSDT_Description = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AdministratorUserName") )
					{
						gxTv_SdtRepositoryCreateSDT_Administratorusername = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AdministratorUserPassword") )
					{
						gxTv_SdtRepositoryCreateSDT_Administratoruserpassword = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "ConnectionUserName") )
					{
						gxTv_SdtRepositoryCreateSDT_Connectionusername = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "ConnectionUserPassword") )
					{
						gxTv_SdtRepositoryCreateSDT_Connectionuserpassword = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Application") )
					{
						// Creates the nested record with this instance's context when none exists,
						// so the nested readxml has a target.
						if ( gxTv_SdtRepositoryCreateSDT_Application == null )
						{
							gxTv_SdtRepositoryCreateSDT_Application = new SdtApplicationSDT(context);
						}
						// Delegates only when the element has content or attributes; otherwise the
						// nested record keeps its current or newly created values. readOk is set
						// only when the nested result is positive.
						if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
						{
							GXSoapError = gxTv_SdtRepositoryCreateSDT_Application.readxml(oReader, "Application");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AllowUseExistingNamespace") )
					{
						gxTv_SdtRepositoryCreateSDT_Allowuseexistingnamespace = (bool)(Convert.ToBoolean((((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)))));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts passes; the count becomes the error position below.
					nOutParmCount = (short)(nOutParmCount+1);
					// A pass that matched no known element is an error. The tag name and the raw
					// XML at the current position are appended to the context's SOAP message, and
					// the result becomes minus the pass count. For example, an unknown element met
					// on the third pass gives -3, which ends the loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank element name or namespace falls back to the type's own name and namespace.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "RepositoryCreateSDT";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker "[*:nosend]" means no xmlns is
			// written on this element, and the marker is cut off. For example,
			// "[*:nosend]jalnora.security" has 26 characters; Right keeps the last 16 and leaves
			// "jalnora.security".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Strings are right-trimmed on output, so trailing spaces do not survive a write and
			// read.
			oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtRepositoryCreateSDT_Guid));
			// Each child gets its own xmlns only when the element namespace differs from
			// "jalnora.security". This keeps children in that namespace under any parent
			// namespace.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("NameSpace", StringUtil.RTrim( gxTv_SdtRepositoryCreateSDT_Namespace));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Booleans are written through BoolToStr, and readxml reads back only "true" or "1" as
			// true.
			oWriter.WriteElement("CanRegisterUsers", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositoryCreateSDT_Canregisterusers)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AllowOauthAccess", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositoryCreateSDT_Allowoauthaccess)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("GiveAnonymousSession", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositoryCreateSDT_Giveanonymoussession)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtRepositoryCreateSDT_Name));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtRepositoryCreateSDT_Description));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AdministratorUserName", StringUtil.RTrim( gxTv_SdtRepositoryCreateSDT_Administratorusername));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AdministratorUserPassword", StringUtil.RTrim( gxTv_SdtRepositoryCreateSDT_Administratoruserpassword));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ConnectionUserName", StringUtil.RTrim( gxTv_SdtRepositoryCreateSDT_Connectionusername));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ConnectionUserPassword", StringUtil.RTrim( gxTv_SdtRepositoryCreateSDT_Connectionuserpassword));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// A null Application is left out entirely; reading this output with readxml then
			// leaves that field untouched.
			if ( gxTv_SdtRepositoryCreateSDT_Application != null )
			{
				string sNameSpace1 ;
				// When this element is already in "jalnora.security", the child gets that
				// namespace behind the "[*:nosend]" marker so it does not repeat the declaration.
				// Otherwise it gets the plain namespace and declares it itself.
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
				{
					sNameSpace1 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace1 = "jalnora.security";
				}
				gxTv_SdtRepositoryCreateSDT_Application.writexml(oWriter, "Application", sNameSpace1);
			}
			// Written after Application, the same position readxml checks it in, so one readxml
			// pass can take both.
			oWriter.WriteElement("AllowUseExistingNamespace", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositoryCreateSDT_Allowuseexistingnamespace)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Delegates with includeState set to true.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// Adds the properties in a fixed order, reading the fields directly. Application is read
		/// from the field, not the lazy getter, so a null record is left out instead of created.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("GUID", gxTv_SdtRepositoryCreateSDT_Guid, false);


			AddObjectProperty("NameSpace", gxTv_SdtRepositoryCreateSDT_Namespace, false);


			AddObjectProperty("CanRegisterUsers", gxTv_SdtRepositoryCreateSDT_Canregisterusers, false);


			AddObjectProperty("AllowOauthAccess", gxTv_SdtRepositoryCreateSDT_Allowoauthaccess, false);


			AddObjectProperty("GiveAnonymousSession", gxTv_SdtRepositoryCreateSDT_Giveanonymoussession, false);


			AddObjectProperty("Name", gxTv_SdtRepositoryCreateSDT_Name, false);


			AddObjectProperty("Description", gxTv_SdtRepositoryCreateSDT_Description, false);


			AddObjectProperty("AdministratorUserName", gxTv_SdtRepositoryCreateSDT_Administratorusername, false);


			AddObjectProperty("AdministratorUserPassword", gxTv_SdtRepositoryCreateSDT_Administratoruserpassword, false);


			AddObjectProperty("ConnectionUserName", gxTv_SdtRepositoryCreateSDT_Connectionusername, false);


			AddObjectProperty("ConnectionUserPassword", gxTv_SdtRepositoryCreateSDT_Connectionuserpassword, false);


			if (gxTv_SdtRepositoryCreateSDT_Application != null)
			{
				AddObjectProperty("Application", gxTv_SdtRepositoryCreateSDT_Application, false);
			}
			AddObjectProperty("AllowUseExistingNamespace", gxTv_SdtRepositoryCreateSDT_Allowuseexistingnamespace, false);


		}
		/// <summary>
		/// The element names on these properties drive ToXml and FromXml. They match the names
		/// readxml and writexml use by hand; if either side changes alone, the two XML paths stop
		/// agreeing.
		/// </summary>
		[SoapElement(ElementName="GUID" )]
		[XmlElement(ElementName="GUID"  )]
		public string gxTpr_Guid
		{
			get { 
				return gxTv_SdtRepositoryCreateSDT_Guid; 
			}
			set { 
				gxTv_SdtRepositoryCreateSDT_Guid = value;
			}
		}

		[SoapElement(ElementName="NameSpace" )]
		[XmlElement(ElementName="NameSpace"  )]
		public string gxTpr_Namespace
		{
			get { 
				return gxTv_SdtRepositoryCreateSDT_Namespace; 
			}
			set { 
				gxTv_SdtRepositoryCreateSDT_Namespace = value;
			}
		}

		[SoapElement(ElementName="CanRegisterUsers" )]
		[XmlElement(ElementName="CanRegisterUsers"  )]
		public bool gxTpr_Canregisterusers
		{
			get { 
				return gxTv_SdtRepositoryCreateSDT_Canregisterusers; 
			}
			set { 
				gxTv_SdtRepositoryCreateSDT_Canregisterusers = value;
			}
		}

		[SoapElement(ElementName="AllowOauthAccess" )]
		[XmlElement(ElementName="AllowOauthAccess"  )]
		public bool gxTpr_Allowoauthaccess
		{
			get { 
				return gxTv_SdtRepositoryCreateSDT_Allowoauthaccess; 
			}
			set { 
				gxTv_SdtRepositoryCreateSDT_Allowoauthaccess = value;
			}
		}

		[SoapElement(ElementName="GiveAnonymousSession" )]
		[XmlElement(ElementName="GiveAnonymousSession"  )]
		public bool gxTpr_Giveanonymoussession
		{
			get { 
				return gxTv_SdtRepositoryCreateSDT_Giveanonymoussession; 
			}
			set { 
				gxTv_SdtRepositoryCreateSDT_Giveanonymoussession = value;
			}
		}

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name"  )]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtRepositoryCreateSDT_Name; 
			}
			set { 
				gxTv_SdtRepositoryCreateSDT_Name = value;
			}
		}

		[SoapElement(ElementName="Description" )]
		[XmlElement(ElementName="Description"  )]
		public string gxTpr_Description
		{
			get { 
				return gxTv_SdtRepositoryCreateSDT_Description; 
			}
			set { 
				gxTv_SdtRepositoryCreateSDT_Description = value;
			}
		}

		[SoapElement(ElementName="AdministratorUserName" )]
		[XmlElement(ElementName="AdministratorUserName"  )]
		public string gxTpr_Administratorusername
		{
			get { 
				return gxTv_SdtRepositoryCreateSDT_Administratorusername; 
			}
			set { 
				gxTv_SdtRepositoryCreateSDT_Administratorusername = value;
			}
		}

		[SoapElement(ElementName="AdministratorUserPassword" )]
		[XmlElement(ElementName="AdministratorUserPassword"  )]
		public string gxTpr_Administratoruserpassword
		{
			get { 
				return gxTv_SdtRepositoryCreateSDT_Administratoruserpassword; 
			}
			set { 
				gxTv_SdtRepositoryCreateSDT_Administratoruserpassword = value;
			}
		}

		[SoapElement(ElementName="ConnectionUserName" )]
		[XmlElement(ElementName="ConnectionUserName"  )]
		public string gxTpr_Connectionusername
		{
			get { 
				return gxTv_SdtRepositoryCreateSDT_Connectionusername; 
			}
			set { 
				gxTv_SdtRepositoryCreateSDT_Connectionusername = value;
			}
		}

		[SoapElement(ElementName="ConnectionUserPassword" )]
		[XmlElement(ElementName="ConnectionUserPassword"  )]
		public string gxTpr_Connectionuserpassword
		{
			get { 
				return gxTv_SdtRepositoryCreateSDT_Connectionuserpassword; 
			}
			set { 
				gxTv_SdtRepositoryCreateSDT_Connectionuserpassword = value;
			}
		}

		/// <summary>
		/// The getter creates a record with this instance's context when the field is null, so it
		/// never returns null. Use the _IsNull method to test without creating one.
		/// </summary>
		[SoapElement(ElementName="Application" )]
		[XmlElement(ElementName="Application"  )]
		public SdtApplicationSDT gxTpr_Application
		{
			get { 
				if ( gxTv_SdtRepositoryCreateSDT_Application == null )
				{
					gxTv_SdtRepositoryCreateSDT_Application = new SdtApplicationSDT(context);
				}
				return gxTv_SdtRepositoryCreateSDT_Application; 
			}
			set { 
				gxTv_SdtRepositoryCreateSDT_Application = value;
			}
		}

		/// <summary>
		/// Clears the nested record, so writexml and ToJSON leave it out until something reads the
		/// property again.
		/// </summary>
		public void gxTv_SdtRepositoryCreateSDT_Application_SetNull()
		{
			gxTv_SdtRepositoryCreateSDT_Application = null;
		}

		/// <summary>
		/// Tests the field directly, so unlike the getter it never creates a record.
		/// </summary>
		public bool gxTv_SdtRepositoryCreateSDT_Application_IsNull()
		{
			if (gxTv_SdtRepositoryCreateSDT_Application == null)
			{
				return true ;
			}
			return false ;
		}

		[SoapElement(ElementName="AllowUseExistingNamespace" )]
		[XmlElement(ElementName="AllowUseExistingNamespace"  )]
		public bool gxTpr_Allowuseexistingnamespace
		{
			get { 
				return gxTv_SdtRepositoryCreateSDT_Allowuseexistingnamespace; 
			}
			set { 
				gxTv_SdtRepositoryCreateSDT_Allowuseexistingnamespace = value;
			}
		}

		/// <summary>
		/// Empties the string fields and sets AllowOauthAccess to true. The other three flags and
		/// Application are not touched here.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtRepositoryCreateSDT_Guid = "";
			gxTv_SdtRepositoryCreateSDT_Namespace = "";
			gxTv_SdtRepositoryCreateSDT_Name = "";
			gxTv_SdtRepositoryCreateSDT_Description = "";
			gxTv_SdtRepositoryCreateSDT_Administratorusername = "";
			gxTv_SdtRepositoryCreateSDT_Administratoruserpassword = "";
			gxTv_SdtRepositoryCreateSDT_Connectionusername = "";
			gxTv_SdtRepositoryCreateSDT_Connectionuserpassword = "";
			gxTv_SdtRepositoryCreateSDT_Allowoauthaccess = true;
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Parsing state for readxml. readOk marks whether the current pass matched an element,
		/// nOutParmCount counts passes, and sTagName holds the enclosing tag name; each readxml
		/// call overwrites them.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtRepositoryCreateSDT_Guid;
		protected string gxTv_SdtRepositoryCreateSDT_Namespace;
		protected string gxTv_SdtRepositoryCreateSDT_Name;
		protected string gxTv_SdtRepositoryCreateSDT_Description;
		protected string gxTv_SdtRepositoryCreateSDT_Administratoruserpassword;
		protected string gxTv_SdtRepositoryCreateSDT_Connectionusername;
		protected string gxTv_SdtRepositoryCreateSDT_Connectionuserpassword;
		protected string sTagName;
		protected bool gxTv_SdtRepositoryCreateSDT_Canregisterusers;
		protected bool gxTv_SdtRepositoryCreateSDT_Allowoauthaccess;
		protected bool gxTv_SdtRepositoryCreateSDT_Giveanonymoussession;
		protected bool gxTv_SdtRepositoryCreateSDT_Allowuseexistingnamespace;
		protected string gxTv_SdtRepositoryCreateSDT_Administratorusername;
		protected SdtApplicationSDT gxTv_SdtRepositoryCreateSDT_Application=null;
	}
	/// <summary>
	/// Data-contract view of one SdtRepositoryCreateSDT. The Order on each member fixes the
	/// serialized field sequence, and every member reads and writes the wrapped instance.
	/// </summary>
	[DataContractAttribute(Name="RepositoryCreateSDT", Namespace="jalnora.security")]
	public class SdtRepositoryCreateSDT_RESTInterface : GxGenericCollectionItem<SdtRepositoryCreateSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRepositoryCreateSDT_RESTInterface( ) : base()
		{	
		}

		/// <summary>
		/// Wraps the given record; all members then read and write its values.
		/// </summary>
		public SdtRepositoryCreateSDT_RESTInterface(SdtRepositoryCreateSDT psdt ) : base(psdt)
		{	
		}


		[DataMember(Name="GUID" , Order=0)]
		public  string gxTpr_Guid
		{
			// Trailing spaces are trimmed on the way out, while the setter stores the value
			// unchanged. The other string members do the same unless noted.
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Guid);
			}
			set { 
				sdt.gxTpr_Guid = value;
			}
		}

		[DataMember(Name="NameSpace" , Order=1)]
		public  string gxTpr_Namespace
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Namespace);
			}
			set { 
				sdt.gxTpr_Namespace = value;
			}
		}

		[DataMember(Name="CanRegisterUsers" , Order=2)]
		public bool gxTpr_Canregisterusers
		{
			get { 
				return sdt.gxTpr_Canregisterusers;
			}
			set { 
				sdt.gxTpr_Canregisterusers = value;
			}
		}

		[DataMember(Name="AllowOauthAccess" , Order=3)]
		public bool gxTpr_Allowoauthaccess
		{
			get { 
				return sdt.gxTpr_Allowoauthaccess;
			}
			set { 
				sdt.gxTpr_Allowoauthaccess = value;
			}
		}

		[DataMember(Name="GiveAnonymousSession" , Order=4)]
		public bool gxTpr_Giveanonymoussession
		{
			get { 
				return sdt.gxTpr_Giveanonymoussession;
			}
			set { 
				sdt.gxTpr_Giveanonymoussession = value;
			}
		}

		[DataMember(Name="Name" , Order=5)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="Description" , Order=6)]
		public  string gxTpr_Description
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Description);
			}
			set { 
				sdt.gxTpr_Description = value;
			}
		}

		[DataMember(Name="AdministratorUserName" , Order=7)]
		public  string gxTpr_Administratorusername
		{
			// Returned as stored, without the right-trim the other string members apply.
			get { 
				return sdt.gxTpr_Administratorusername;
			}
			set { 
				sdt.gxTpr_Administratorusername = value;
			}
		}

		[DataMember(Name="AdministratorUserPassword" , Order=8)]
		public  string gxTpr_Administratoruserpassword
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Administratoruserpassword);
			}
			set { 
				sdt.gxTpr_Administratoruserpassword = value;
			}
		}

		[DataMember(Name="ConnectionUserName" , Order=9)]
		public  string gxTpr_Connectionusername
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Connectionusername);
			}
			set { 
				sdt.gxTpr_Connectionusername = value;
			}
		}

		[DataMember(Name="ConnectionUserPassword" , Order=10)]
		public  string gxTpr_Connectionuserpassword
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Connectionuserpassword);
			}
			set { 
				sdt.gxTpr_Connectionuserpassword = value;
			}
		}

		[DataMember(Name="Application" , Order=11)]
		public SdtApplicationSDT_RESTInterface gxTpr_Application
		{
			// Wraps the nested record in a new interface object on each read, and the lazy getter
			// means the wrapped record always exists. The setter stores the record held inside the
			// given wrapper.
			get { 
				return new SdtApplicationSDT_RESTInterface(sdt.gxTpr_Application);
			}
			set { 
				sdt.gxTpr_Application = value.sdt;
			}
		}

		[DataMember(Name="AllowUseExistingNamespace" , Order=12)]
		public bool gxTpr_Allowuseexistingnamespace
		{
			get { 
				return sdt.gxTpr_Allowuseexistingnamespace;
			}
			set { 
				sdt.gxTpr_Allowuseexistingnamespace = value;
			}
		}



		/// <summary>
		/// Typed access to the base class's Sdt, cast to this record type.
		/// </summary>
		public SdtRepositoryCreateSDT sdt
		{
			get { 
				return (SdtRepositoryCreateSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data-contract serializer fills members and creates a backing record when
		/// none exists, so the setters above have a target. That record comes from the
		/// parameterless constructor, so AllowOauthAccess starts false unless the payload sets it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRepositoryCreateSDT() ;
			}
		}
	}
}
