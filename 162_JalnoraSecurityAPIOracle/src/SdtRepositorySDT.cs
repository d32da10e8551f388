/*
 * Holds one repository-settings record of the jalnora.security namespace and converts it to and
 * from XML and JSON. Values live in protected gxTv_ fields. The gxTpr_ properties expose them, and
 * their XmlElement names are what ToXml and FromXml exchange through the .NET XmlSerializer.
 * readxml and writexml walk the same element names by hand with the GeneXus reader and writer, in
 * the same field order. A date equal to DateTime.MinValue stands for no value: it goes out as
 * xsi:nil and comes back from nil as MinValue. The Descriptions and Properties collections stay
 * null until a getter or readxml creates them, and null collections are left out of every output.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using System.IO;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlType(TypeName="RepositorySDT", Namespace="jalnora.security" )]
	[XmlRoot(ElementName="RepositorySDT"  )]
	[XmlInclude(typeof(SdtDescriptionSDT))]
	[XmlInclude(typeof(SdtPropertySDT))]
	[Serializable]
	[XmlSerializerFormat]
	public partial class SdtRepositorySDT : GxUserType
    {
      	/// <summary>
      	/// Parameterless constructor, which XmlSerializer needs to build instances. It sets every
      	/// string to empty and both dates to DateTime.MinValue. It leaves context unset and does
      	/// not apply the defaults in initialize, so booleans stay false and numbers stay zero. For
      	/// example, AllowOauthAccess is false here but true after initialize.
      	/// </summary>
      	public SdtRepositorySDT( )
		{
			gxTv_SdtRepositorySDT_Guid = "";
			gxTv_SdtRepositorySDT_Namespace = "";
			gxTv_SdtRepositorySDT_Name = "";
			gxTv_SdtRepositorySDT_Description = "";
			gxTv_SdtRepositorySDT_Defaultauthenticationtypename = "";
			gxTv_SdtRepositorySDT_Useridentification = "";
			gxTv_SdtRepositorySDT_Generateauditory = "";
			gxTv_SdtRepositorySDT_Generatesessionstatistics = "";
			gxTv_SdtRepositorySDT_Useractivationmethod = "";
			gxTv_SdtRepositorySDT_Userremembermetype = "";
			gxTv_SdtRepositorySDT_Securityadministratoremail = "";
			gxTv_SdtRepositorySDT_Anonymoususerguid = "";
			// DateTime.MinValue is the empty-date marker: writexml turns it into an xsi:nil
			// element and the nullable string properties turn it into null.
			gxTv_SdtRepositorySDT_Datecreated = (DateTime)(DateTime.MinValue);
			gxTv_SdtRepositorySDT_Usercreated = "";
			gxTv_SdtRepositorySDT_Dateupdated = (DateTime)(DateTime.MinValue);
			gxTv_SdtRepositorySDT_Userupdated = "";
		}

		/// <summary>
		/// Constructor for use inside the GeneXus runtime. It keeps the context first, because
		/// readxml needs it to build dates and the collection getters pass it to new
		/// GxObjectCollection instances. It then applies the defaults from initialize.
		/// </summary>
		public SdtRepositorySDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Looks a JSON name up in the static mapper table and returns the mapped name as a string.
		/// </summary>
		public override string JsonMap(string value)
		{
			// The table is created lazily on the first call and is then shared by all instances,
			// since the field is static.
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// Hashtable returns null for a key it does not hold, so an unmapped name yields null
			// rather than an exception. A null key, however, makes the Hashtable indexer throw
			// ArgumentNullException.
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Serializes the whole object through XmlSerializer, which follows the XmlRoot and
		/// XmlElement attributes of this class. The root is therefore RepositorySDT, and dates
		/// travel through the *_Nullable string properties rather than the DateTime ones. The XML
		/// is written into a memory stream and read back as one string.
		/// </summary>
		public  override string ToXml(bool includeHeader, bool includeState,
									string name, string sNameSpace)
		{
			String sXMLStream;
			// The namespace argument becomes the serializer's default namespace, so every element
			// without its own Namespace setting is written in sNameSpace.
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			// With includeHeader false the XML declaration is left out, which lets the returned
			// text be embedded inside a larger document.
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Passing an explicit namespace list, with sNameSpace bound to the empty prefix,
			// writes it as the plain default xmlns on the root. It also keeps the serializer from
			// adding its own xsi and xsd declarations.
			ns.Add("", sNameSpace);
			
			serializer.Serialize(writer, this, ns);
			
			// After serializing, the stream is positioned at its end, so it must be rewound before
			// the StreamReader can see anything. Without the Seek, ReadToEnd would return an empty
			// string.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(stream);
			sXMLStream = streamReader.ReadToEnd();
			// The stream is closed only after its whole text has been copied into sXMLStream.
			stream.Close();
			return  sXMLStream ;
		}
		/// <summary>
		/// Replaces the values of this object with those parsed from XML in the ToXml format; the
		/// object itself and its context stay the same.
		/// </summary>
		public  override void FromXml(String s, string name)
		{
			// Empty or whitespace-only input leaves the object unchanged. A null string reaches
			// s.Trim() and throws NullReferenceException.
			if (s.Trim().Length == 0)
			return;
			SdtRepositorySDT loXML;
			// Always reads the jalnora.security namespace, whatever namespace was used when
			// writing.
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "jalnora.security");
			StringReader reader = new StringReader(s);
			// Deserialize builds a fresh instance through the parameterless constructor and fills
			// only the elements that are present. Any element missing from the input therefore
			// keeps that constructor's values (empty string, false, zero or MinValue), not the
			// initialize defaults.
			loXML = (SdtRepositorySDT)serializer.Deserialize(reader);
			reader.Close();
			SdtRepositorySDT obj;
			obj = this;
			// Every property is copied from the parsed instance onto this one. A field absent from
			// the XML is overwritten with the parameterless default rather than keeping its
			// current value.
			obj.gxTpr_Id = loXML.gxTpr_Id;
			obj.gxTpr_Guid = loXML.gxTpr_Guid;
			obj.gxTpr_Namespace = loXML.gxTpr_Namespace;
			obj.gxTpr_Name = loXML.gxTpr_Name;
			obj.gxTpr_Description = loXML.gxTpr_Description;
			obj.gxTpr_Defaultauthenticationtypename = loXML.gxTpr_Defaultauthenticationtypename;
			obj.gxTpr_Useridentification = loXML.gxTpr_Useridentification;
			obj.gxTpr_Useremailisunique = loXML.gxTpr_Useremailisunique;
			obj.gxTpr_Allowoauthaccess = loXML.gxTpr_Allowoauthaccess;
			obj.gxTpr_Canregisterusers = loXML.gxTpr_Canregisterusers;
			obj.gxTpr_Generateauditory = loXML.gxTpr_Generateauditory;
			obj.gxTpr_Generatesessionstatistics = loXML.gxTpr_Generatesessionstatistics;
			obj.gxTpr_Useractivationmethod = loXML.gxTpr_Useractivationmethod;
			obj.gxTpr_Userautomaticactivationtimeout = loXML.gxTpr_Userautomaticactivationtimeout;
			obj.gxTpr_Sessionexpiresonipchange = loXML.gxTpr_Sessionexpiresonipchange;
			obj.gxTpr_Userremembermetype = loXML.gxTpr_Userremembermetype;
			obj.gxTpr_Userremembermetimeout = loXML.gxTpr_Userremembermetimeout;
			obj.gxTpr_Userrecoverypasswordkeytimeout = loXML.gxTpr_Userrecoverypasswordkeytimeout;
			obj.gxTpr_Minimumamountcharactersinlogin = loXML.gxTpr_Minimumamountcharactersinlogin;
			obj.gxTpr_Loginattemptstolockuser = loXML.gxTpr_Loginattemptstolockuser;
			obj.gxTpr_Gamunblockusertimeout = loXML.gxTpr_Gamunblockusertimeout;
			obj.gxTpr_Loginattemptstolocksession = loXML.gxTpr_Loginattemptstolocksession;
			obj.gxTpr_Usersessioncachetimeout = loXML.gxTpr_Usersessioncachetimeout;
			obj.gxTpr_Cachetimeout = loXML.gxTpr_Cachetimeout;
			obj.gxTpr_Securityadministratoremail = loXML.gxTpr_Securityadministratoremail;
			obj.gxTpr_Giveanonymoussession = loXML.gxTpr_Giveanonymoussession;
			obj.gxTpr_Anonymoususerguid = loXML.gxTpr_Anonymoususerguid;
			obj.gxTpr_Defaultroleid = loXML.gxTpr_Defaultroleid;
			obj.gxTpr_Defaultsecuritypolicyid = loXML.gxTpr_Defaultsecuritypolicyid;
			obj.gxTpr_Enabletracing = loXML.gxTpr_Enabletracing;
			obj.gxTpr_Canbedeletedbyanyuser = loXML.gxTpr_Canbedeletedbyanyuser;
			obj.gxTpr_Requiredpassword = loXML.gxTpr_Requiredpassword;
			obj.gxTpr_Requiredemail = loXML.gxTpr_Requiredemail;
			obj.gxTpr_Requiredfirstname = loXML.gxTpr_Requiredfirstname;
			obj.gxTpr_Requiredlastname = loXML.gxTpr_Requiredlastname;
			obj.gxTpr_Requiredbirthday = loXML.gxTpr_Requiredbirthday;
			obj.gxTpr_Requiredgender = loXML.gxTpr_Requiredgender;
			obj.gxTpr_Requiredphone = loXML.gxTpr_Requiredphone;
			obj.gxTpr_Requiredaddress = loXML.gxTpr_Requiredaddress;
			obj.gxTpr_Requiredcity = loXML.gxTpr_Requiredcity;
			obj.gxTpr_Requiredstate = loXML.gxTpr_Requiredstate;
			obj.gxTpr_Requiredpostcode = loXML.gxTpr_Requiredpostcode;
			obj.gxTpr_Requiredcountry = loXML.gxTpr_Requiredcountry;
			obj.gxTpr_Requiredlanguage = loXML.gxTpr_Requiredlanguage;
			obj.gxTpr_Requiredtimezone = loXML.gxTpr_Requiredtimezone;
			obj.gxTpr_Requiredphoto = loXML.gxTpr_Requiredphoto;
			// Dates are copied through the DateTime properties, not the string ones, so no text
			// conversion happens at this step.
			obj.gxTpr_Datecreated = loXML.gxTpr_Datecreated;
			obj.gxTpr_Usercreated = loXML.gxTpr_Usercreated;
			obj.gxTpr_Dateupdated = loXML.gxTpr_Dateupdated;
			obj.gxTpr_Userupdated = loXML.gxTpr_Userupdated;
			// When no collection was read, the getter on the parsed instance creates an empty
			// collection. The setter then stores that same collection object in this instance, so
			// the two instances share it from then on.
			obj.gxTpr_Descriptions = loXML.gxTpr_Descriptions;
			obj.gxTpr_Properties = loXML.gxTpr_Properties;
		}

		/// <summary>
		/// Empty subclasses that exist only as extra item types for the XmlArrayItem attributes on
		/// the collection properties. An item element named DescriptionSDT or PropertySDT
		/// deserializes into one of these, while an element named Item deserializes into plain
		/// SdtDescriptionSDT or SdtPropertySDT.
		/// </summary>
		public class gxTv_SdtRepositorySDT_Descriptions_SdtDescriptionSDT_80compatibility:SdtDescriptionSDT {}
		public class gxTv_SdtRepositorySDT_Properties_SdtPropertySDT_80compatibility:SdtPropertySDT {}
		 
		 /// <summary>
		 /// Reads this record from a GeneXus XML reader positioned on its start element, matching
		 /// child elements by local name. It returns the last status from the reader or a
		 /// collection, or minus the pass count when a pass matched no known element. Errors are
		 /// also appended to context.sSOAPErrMsg.
		 /// </summary>
		 public  override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		 {
			 // Starting at 1 means that a start element reported as simple, which skips the loop,
			 // counts as a successful read with no field changed.
			 short GXSoapError = 1;
			 // The opening tag's name is kept so the loop can recognize the end of this record and
			 // so the error message can name it. It is stored in a field, so every readxml call on
			 // this instance overwrites it.
			 sTagName = oReader.Name;
			 if (oReader.IsSimple == 0)
			 {
				 // Moves to the first child node; its status feeds both the loop condition and the
				 // readOk checks below.
				 GXSoapError = oReader.Read();
				 nOutParmCount = 0;
				 // Continues while the current node is not this record's closing node and the last
				 // read succeeded. A closing node is one whose name equals sTagName and whose
				 // NodeType is not 1.
				 while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && GXSoapError > 0 )
				 {
					 // readOk records whether any element block in this pass recognized its node;
					 // it is reset at the start of every pass.
					 readOk = 0;
					 // The blocks below are independent ifs, not an else-if chain. After one block
					 // reads and advances, later blocks test the new node, so a single pass can
					 // consume several elements when they arrive in the listed order. Elements in
					 // any other order are picked up on a later pass.
					 if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
					 {
						 // NumberUtil.Val parses the text with a period as the decimal separator,
						 // and the cast narrows the result to the field's int type.
						 gxTv_SdtRepositorySDT_Id = (int)(NumberUtil.Val( oReader.Value, "."));
						 // A block counts as successful only if the read before it succeeded. The
						 // status tested here comes from the previous Read, not from this element.
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 // Advances past this element so that the next block, or the next pass,
						 // sees the following node.
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "GUID") )
					 {
						 // Strings are stored exactly as read, with no trimming; writexml
						 // right-trims them on output.
						 gxTv_SdtRepositorySDT_Guid = oReader.Value;
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "NameSpace") )
					 {
						 gxTv_SdtRepositorySDT_Namespace = oReader.Value;
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					 {
						 gxTv_SdtRepositorySDT_Name = oReader.Value;
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "Description") )
					 {
						 gxTv_SdtRepositorySDT_Description = oReader.Value;
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "DefaultAuthenticationTypeName") )
					 {
						 gxTv_SdtRepositorySDT_Defaultauthenticationtypename = oReader.Value;
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "UserIdentification") )
					 {
						 gxTv_SdtRepositorySDT_Useridentification = oReader.Value;
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "UserEmailisUnique") )
					 {
						 // Only the exact texts true and 1 give true. Anything else, including an
						 // empty element, gives false. Every boolean below follows the same rule.
						 gxTv_SdtRepositorySDT_Useremailisunique = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "AllowOauthAccess") )
					 {
						 gxTv_SdtRepositorySDT_Allowoauthaccess = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "CanRegisterUsers") )
					 {
						 gxTv_SdtRepositorySDT_Canregisterusers = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "GenerateAuditory") )
					 {
						 gxTv_SdtRepositorySDT_Generateauditory = oReader.Value;
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "GenerateSessionStatistics") )
					 {
						 gxTv_SdtRepositorySDT_Generatesessionstatistics = oReader.Value;
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "UserActivationMethod") )
					 {
						 gxTv_SdtRepositorySDT_Useractivationmethod = oReader.Value;
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "UserAutomaticActivationTimeout") )
					 {
						 // The text is parsed like Id but cast to short; the other short settings
						 // below follow the same pattern.
						 gxTv_SdtRepositorySDT_Userautomaticactivationtimeout = (short)(NumberUtil.Val( oReader.Value, "."));
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "SessionExpiresOnIPChange") )
					 {
						 gxTv_SdtRepositorySDT_Sessionexpiresonipchange = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "UserRememberMeType") )
					 {
						 gxTv_SdtRepositorySDT_Userremembermetype = oReader.Value;
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "UserRememberMeTimeout") )
					 {
						 gxTv_SdtRepositorySDT_Userremembermetimeout = (short)(NumberUtil.Val( oReader.Value, "."));
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "UserRecoveryPasswordKeyTimeout") )
					 {
						 gxTv_SdtRepositorySDT_Userrecoverypasswordkeytimeout = (short)(NumberUtil.Val( oReader.Value, "."));
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "MinimumAmountCharactersInLogin") )
					 {
						 gxTv_SdtRepositorySDT_Minimumamountcharactersinlogin = (short)(NumberUtil.Val( oReader.Value, "."));
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "LoginAttemptsToLockUser") )
					 {
						 gxTv_SdtRepositorySDT_Loginattemptstolockuser = (short)(NumberUtil.Val( oReader.Value, "."));
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "GAMUnblockUserTimeout") )
					 {
						 gxTv_SdtRepositorySDT_Gamunblockusertimeout = (short)(NumberUtil.Val( oReader.Value, "."));
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "LoginAttemptsToLockSession") )
					 {
						 gxTv_SdtRepositorySDT_Loginattemptstolocksession = (short)(NumberUtil.Val( oReader.Value, "."));
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "UserSessionCacheTimeout") )
					 {
						 // UserSessionCacheTimeout and CacheTimeout are int fields, which writexml
						 // formats at a width of six digits.
						 gxTv_SdtRepositorySDT_Usersessioncachetimeout = (int)(NumberUtil.Val( oReader.Value, "."));
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "CacheTimeout") )
					 {
						 gxTv_SdtRepositorySDT_Cachetimeout = (int)(NumberUtil.Val( oReader.Value, "."));
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "SecurityAdministratorEmail") )
					 {
						 gxTv_SdtRepositorySDT_Securityadministratoremail = oReader.Value;
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "GiveAnonymousSession") )
					 {
						 gxTv_SdtRepositorySDT_Giveanonymoussession = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "AnonymousUserGUID") )
					 {
						 gxTv_SdtRepositorySDT_Anonymoususerguid = oReader.Value;
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "DefaultRoleId") )
					 {
						 // DefaultRoleId is the only long field; writexml formats it at a width of
						 // 12.
						 gxTv_SdtRepositorySDT_Defaultroleid = (long)(NumberUtil.Val( oReader.Value, "."));
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "DefaultSecurityPolicyId") )
					 {
						 gxTv_SdtRepositorySDT_Defaultsecuritypolicyid = (int)(NumberUtil.Val( oReader.Value, "."));
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "EnableTracing") )
					 {
						 // EnableTracing is a short, so it goes through Val rather than the
						 // true-or-1 test used for the boolean settings.
						 gxTv_SdtRepositorySDT_Enabletracing = (short)(NumberUtil.Val( oReader.Value, "."));
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "CanBeDeletedByAnyUser") )
					 {
						 gxTv_SdtRepositorySDT_Canbedeletedbyanyuser = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "RequiredPassword") )
					 {
						 gxTv_SdtRepositorySDT_Requiredpassword = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "RequiredEmail") )
					 {
						 gxTv_SdtRepositorySDT_Requiredemail = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "RequiredFirstName") )
					 {
						 gxTv_SdtRepositorySDT_Requiredfirstname = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "RequiredLastName") )
					 {
						 gxTv_SdtRepositorySDT_Requiredlastname = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "RequiredBirthday") )
					 {
						 gxTv_SdtRepositorySDT_Requiredbirthday = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "RequiredGender") )
					 {
						 gxTv_SdtRepositorySDT_Requiredgender = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "RequiredPhone") )
					 {
						 gxTv_SdtRepositorySDT_Requiredphone = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "RequiredAddress") )
					 {
						 gxTv_SdtRepositorySDT_Requiredaddress = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "RequiredCity") )
					 {
						 gxTv_SdtRepositorySDT_Requiredcity = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "RequiredState") )
					 {
						 gxTv_SdtRepositorySDT_Requiredstate = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "RequiredPostCode") )
					 {
						 gxTv_SdtRepositorySDT_Requiredpostcode = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "RequiredCountry") )
					 {
						 gxTv_SdtRepositorySDT_Requiredcountry = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "RequiredLanguage") )
					 {
						 gxTv_SdtRepositorySDT_Requiredlanguage = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "RequiredTimeZone") )
					 {
						 gxTv_SdtRepositorySDT_Requiredtimezone = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "RequiredPhoto") )
					 {
						 gxTv_SdtRepositorySDT_Requiredphoto = (bool)(StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0);
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 // DateCreated arrives as text and is cut up at fixed positions rather than
					 // parsed as a typed value.
					 if ( StringUtil.StrCmp2(oReader.LocalName, "DateCreated") )
					 {
						 // Both the all-zero timestamp text and an xsi:nil attribute mean no date
						 // and give DateTime.MinValue, the same marker that writexml turns back
						 // into xsi:nil.
						 if ( ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 ) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
						 {
							 gxTv_SdtRepositorySDT_Datecreated = (DateTime)(DateTime.MinValue);
						 }
						 else
						 {
							 // StringUtil.Substring counts from 1 here. Positions 1, 6, 9, 12, 15
							 // and 18, with lengths 4 and 2, pick year, month, day, hour, minute
							 // and second out of the YYYY-MM-DDTHH:MM:SS layout, skipping the
							 // separators. Anything after the nineteenth character, such as a zone
							 // suffix, is ignored. context.localUtil builds the DateTime, so this
							 // path needs a context.
							 gxTv_SdtRepositorySDT_Datecreated = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
						 }
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "UserCreated") )
					 {
						 gxTv_SdtRepositorySDT_Usercreated = oReader.Value;
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "DateUpdated") )
					 {
						 if ( ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 ) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
						 {
							 gxTv_SdtRepositorySDT_Dateupdated = (DateTime)(DateTime.MinValue);
						 }
						 else
						 {
							 // DateUpdated uses the same nil handling and fixed-position parsing
							 // as DateCreated.
							 gxTv_SdtRepositorySDT_Dateupdated = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
						 }
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 if ( StringUtil.StrCmp2(oReader.LocalName, "UserUpdated") )
					 {
						 gxTv_SdtRepositorySDT_Userupdated = oReader.Value;
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 // The collection is created on demand, so an incoming Descriptions element
					 // always leaves a non-null collection, even when the element is empty.
					 if ( StringUtil.StrCmp2(oReader.LocalName, "Descriptions") )
					 {
						 if ( gxTv_SdtRepositorySDT_Descriptions == null )
						 {
							 gxTv_SdtRepositorySDT_Descriptions = new GxObjectCollection( context, "DescriptionSDT", "jalnora.security", "SdtDescriptionSDT", "Jalnora.Security.API.Oracle");
						 }
						 // Only a non-empty element is handed to the collection reader, which
						 // reads its Item children. An empty element just creates the collection.
						 if ((oReader.IsSimple == 0))
						 {
							 // The collection's status replaces GXSoapError, so a failure inside
							 // the collection both withholds readOk below and can end the outer
							 // loop.
							 GXSoapError = gxTv_SdtRepositorySDT_Descriptions.readxmlcollection(oReader, "Descriptions", "Item");
						 }
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 // Properties follows the same pattern as Descriptions, with PropertySDT
					 // items.
					 if ( StringUtil.StrCmp2(oReader.LocalName, "Properties") )
					 {
						 if ( gxTv_SdtRepositorySDT_Properties == null )
						 {
							 gxTv_SdtRepositorySDT_Properties = new GxObjectCollection( context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
						 }
						 if ((oReader.IsSimple == 0))
						 {
							 GXSoapError = gxTv_SdtRepositorySDT_Properties.readxmlcollection(oReader, "Properties", "Item");
						 }
						 if ( GXSoapError > 0 )
						 {
							 readOk = 1;
						 }
						 GXSoapError = oReader.Read();
					 }


					 // The pass is counted whether or not anything matched in it.
					 nOutParmCount = (short)(nOutParmCount + 1);
					 // If no block recognized the current node in this pass, the element name is
					 // unknown to this reader and the read ends with an error instead of skipping
					 // it.
					 if ( readOk == 0 )
					 {
						 // The message names this record's tag, then appends the raw XML from the
						 // reader's current position to help locate the element.
						 context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
						 context.sSOAPErrMsg = ((readOk != 0) ? context.sSOAPErrMsg : context.sSOAPErrMsg) + "Message: " + oReader.ReadRawXML();
						 // The error code is minus the pass number. For example, if the first pass
						 // reads Id and GUID and the second pass meets an unrecognized element,
						 // nOutParmCount is 2 and the method returns -2. A non-positive status
						 // also ends the while loop.
						 GXSoapError = (short)(nOutParmCount*-1);
					 }
				 }
			 }
			 // Returns 1 for a simple start element, otherwise the last reader or collection
			 // status, or the negative pass count set above.
			 return GXSoapError ;
		}

		/// <summary>
		/// Convenience overload that writes with state included.
		/// </summary>
		public  override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName ,  string sNameSpace	)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		
		/// <summary>
		/// Writes this record as one element named sName, with one child per field in the order
		/// readxml lists them, then the two collections if they are not null.
		/// </summary>
		public  override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName ,  string sNameSpace,
									   bool sIncludeState )
		{
			string nsHolder;
			// Blank arguments fall back to the record's own element name and namespace, so callers
			// may pass empty strings.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "RepositorySDT";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the [*:nosend] marker means no xmlns attribute goes on
			// this element; any other namespace is declared on it.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// For example, "[*:nosend]jalnora.security" is 27 characters long, so the
				// rightmost 17 characters, "jalnora.security", are kept.
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Numbers are formatted with no decimals at the field's width (9 for Id) and then
			// trimmed, so only the digits are written.
			oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositorySDT_Id), 9, 0)));
			// WriteAttribute after WriteElement puts the attribute on the element just written.
			// When the record sits in a foreign namespace, each field therefore declares
			// jalnora.security itself so readers still find it there. The same check follows
			// every field below.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// String fields are right-trimmed on output, so leading spaces survive but trailing
			// ones do not.
			oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtRepositorySDT_Guid));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("NameSpace", StringUtil.RTrim( gxTv_SdtRepositorySDT_Namespace));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtRepositorySDT_Name));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtRepositorySDT_Description));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("DefaultAuthenticationTypeName", StringUtil.RTrim( gxTv_SdtRepositorySDT_Defaultauthenticationtypename));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserIdentification", StringUtil.RTrim( gxTv_SdtRepositorySDT_Useridentification));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Booleans are written through BoolToStr; when reading them back, readxml accepts only
			// true or 1.
			oWriter.WriteElement("UserEmailisUnique", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Useremailisunique)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AllowOauthAccess", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Allowoauthaccess)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("CanRegisterUsers", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Canregisterusers)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("GenerateAuditory", StringUtil.RTrim( gxTv_SdtRepositorySDT_Generateauditory));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("GenerateSessionStatistics", StringUtil.RTrim( gxTv_SdtRepositorySDT_Generatesessionstatistics));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserActivationMethod", StringUtil.RTrim( gxTv_SdtRepositorySDT_Useractivationmethod));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserAutomaticActivationTimeout", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositorySDT_Userautomaticactivationtimeout), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("SessionExpiresOnIPChange", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Sessionexpiresonipchange)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserRememberMeType", StringUtil.RTrim( gxTv_SdtRepositorySDT_Userremembermetype));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserRememberMeTimeout", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositorySDT_Userremembermetimeout), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserRecoveryPasswordKeyTimeout", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositorySDT_Userrecoverypasswordkeytimeout), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Login counters are formatted at a width of 2, timeouts at 4, and the two cache
			// timeouts at 6.
			oWriter.WriteElement("MinimumAmountCharactersInLogin", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositorySDT_Minimumamountcharactersinlogin), 2, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("LoginAttemptsToLockUser", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositorySDT_Loginattemptstolockuser), 2, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("GAMUnblockUserTimeout", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositorySDT_Gamunblockusertimeout), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("LoginAttemptsToLockSession", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositorySDT_Loginattemptstolocksession), 2, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserSessionCacheTimeout", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositorySDT_Usersessioncachetimeout), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("CacheTimeout", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositorySDT_Cachetimeout), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("SecurityAdministratorEmail", StringUtil.RTrim( gxTv_SdtRepositorySDT_Securityadministratoremail));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("GiveAnonymousSession", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Giveanonymoussession)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AnonymousUserGUID", StringUtil.RTrim( gxTv_SdtRepositorySDT_Anonymoususerguid));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// DefaultRoleId, the long field, is formatted at a width of 12.
			oWriter.WriteElement("DefaultRoleId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositorySDT_Defaultroleid), 12, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("DefaultSecurityPolicyId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositorySDT_Defaultsecuritypolicyid), 9, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("EnableTracing", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositorySDT_Enabletracing), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("CanBeDeletedByAnyUser", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Canbedeletedbyanyuser)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RequiredPassword", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Requiredpassword)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RequiredEmail", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Requiredemail)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RequiredFirstName", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Requiredfirstname)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RequiredLastName", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Requiredlastname)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RequiredBirthday", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Requiredbirthday)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RequiredGender", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Requiredgender)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RequiredPhone", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Requiredphone)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RequiredAddress", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Requiredaddress)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RequiredCity", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Requiredcity)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RequiredState", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Requiredstate)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RequiredPostCode", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Requiredpostcode)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RequiredCountry", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Requiredcountry)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RequiredLanguage", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Requiredlanguage)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RequiredTimeZone", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Requiredtimezone)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RequiredPhoto", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtRepositorySDT_Requiredphoto)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// An empty date is written as an element with xsi:nil set to true and no content;
			// readxml recognizes that attribute and restores DateTime.MinValue.
			if ( DateTime.MinValue == gxTv_SdtRepositorySDT_Datecreated )
			{
				oWriter.WriteStartElement("DateCreated");
				// The xsi prefix is declared on this element itself, so the nil attribute is valid
				// even when no enclosing element declares it.
				oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				oWriter.WriteAttribute("xsi:nil", "true");
				oWriter.WriteEndElement();
			}
			else
			{
				// Otherwise the timestamp is built by hand in the YYYY-MM-DDTHH:MM:SS layout that
				// readxml slices by position, so the two methods must stay in step.
				sDateCnv = "";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtRepositorySDT_Datecreated)), 10, 0));
				// Left-pads with zeros. For year 7, sNumToPad is "7", Substring("0000", 1, 3)
				// gives "000", and the year becomes "0007". A four-digit year takes no padding.
				sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad))+sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtRepositorySDT_Datecreated)), 10, 0));
				// Two-digit padding: month 3 becomes "0" + "3" = "03", while 12 takes
				// Substring("00", 1, 0), which is empty, and stays "12". Day, hour, minute and
				// second repeat this step.
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtRepositorySDT_Datecreated)), 10, 0));
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
				sDateCnv += "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtRepositorySDT_Datecreated)), 10, 0));
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
				sDateCnv += ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtRepositorySDT_Datecreated)), 10, 0));
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
				sDateCnv += ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtRepositorySDT_Datecreated)), 10, 0));
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
				// The per-field namespace declaration is written only in this branch; the nil
				// branch above writes none.
				oWriter.WriteElement("DateCreated", sDateCnv);
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteElement("UserCreated", StringUtil.RTrim( gxTv_SdtRepositorySDT_Usercreated));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// DateUpdated uses the same nil-or-formatted logic as DateCreated.
			if ( DateTime.MinValue == gxTv_SdtRepositorySDT_Dateupdated )
			{
				oWriter.WriteStartElement("DateUpdated");
				oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				oWriter.WriteAttribute("xsi:nil", "true");
				oWriter.WriteEndElement();
			}
			else
			{
				sDateCnv = "";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtRepositorySDT_Dateupdated)), 10, 0));
				sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad))+sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtRepositorySDT_Dateupdated)), 10, 0));
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtRepositorySDT_Dateupdated)), 10, 0));
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
				sDateCnv += "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtRepositorySDT_Dateupdated)), 10, 0));
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
				sDateCnv += ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtRepositorySDT_Dateupdated)), 10, 0));
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
				sDateCnv += ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtRepositorySDT_Dateupdated)), 10, 0));
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
				oWriter.WriteElement("DateUpdated", sDateCnv);
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteElement("UserUpdated", StringUtil.RTrim( gxTv_SdtRepositorySDT_Userupdated));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// A null collection writes no element at all, while an empty non-null collection is
			// still handed to the collection writer.
			if ( gxTv_SdtRepositorySDT_Descriptions != null )
			{
				string sNameSpace1;
				// When this record sits in a foreign namespace, the collection receives
				// jalnora.security prefixed with [*:nosend]. That is the marker this method itself
				// reads at its start as a request to write no xmlns attribute.
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					sNameSpace1 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace1 = "jalnora.security";
				}
				// Item is passed as the item element name, the same name readxml asks
				// readxmlcollection for.
				gxTv_SdtRepositorySDT_Descriptions.writexmlcollection(oWriter, "Descriptions", sNameSpace1, "Item", sNameSpace1);
			}
			// Properties is written the same way, after Descriptions. Because readxml's blocks are
			// independent ifs, it accepts the two in either order.
			if ( gxTv_SdtRepositorySDT_Properties != null )
			{
				string sNameSpace1;
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					sNameSpace1 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace1 = "jalnora.security";
				}
				gxTv_SdtRepositorySDT_Properties.writexmlcollection(oWriter, "Properties", sNameSpace1, "Item", sNameSpace1);
			}
			// Closes the element opened with sName.
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Parameterless form that builds the JSON with state included.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// Adds each field to the JSON object through AddObjectProperty, under the same names and
		/// in the same order as the XML elements.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtRepositorySDT_Id, false);
			AddObjectProperty("GUID", gxTv_SdtRepositorySDT_Guid, false);
			AddObjectProperty("NameSpace", gxTv_SdtRepositorySDT_Namespace, false);
			AddObjectProperty("Name", gxTv_SdtRepositorySDT_Name, false);
			AddObjectProperty("Description", gxTv_SdtRepositorySDT_Description, false);
			AddObjectProperty("DefaultAuthenticationTypeName", gxTv_SdtRepositorySDT_Defaultauthenticationtypename, false);
			AddObjectProperty("UserIdentification", gxTv_SdtRepositorySDT_Useridentification, false);
			// Booleans and numbers are passed with their own types, not as preformatted text as in
			// writexml.
			AddObjectProperty("UserEmailisUnique", gxTv_SdtRepositorySDT_Useremailisunique, false);
			AddObjectProperty("AllowOauthAccess", gxTv_SdtRepositorySDT_Allowoauthaccess, false);
			AddObjectProperty("CanRegisterUsers", gxTv_SdtRepositorySDT_Canregisterusers, false);
			AddObjectProperty("GenerateAuditory", gxTv_SdtRepositorySDT_Generateauditory, false);
			AddObjectProperty("GenerateSessionStatistics", gxTv_SdtRepositorySDT_Generatesessionstatistics, false);
			AddObjectProperty("UserActivationMethod", gxTv_SdtRepositorySDT_Useractivationmethod, false);
			AddObjectProperty("UserAutomaticActivationTimeout", gxTv_SdtRepositorySDT_Userautomaticactivationtimeout, false);
			AddObjectProperty("SessionExpiresOnIPChange", gxTv_SdtRepositorySDT_Sessionexpiresonipchange, false);
			AddObjectProperty("UserRememberMeType", gxTv_SdtRepositorySDT_Userremembermetype, false);
			AddObjectProperty("UserRememberMeTimeout", gxTv_SdtRepositorySDT_Userremembermetimeout, false);
			AddObjectProperty("UserRecoveryPasswordKeyTimeout", gxTv_SdtRepositorySDT_Userrecoverypasswordkeytimeout, false);
			AddObjectProperty("MinimumAmountCharactersInLogin", gxTv_SdtRepositorySDT_Minimumamountcharactersinlogin, false);
			AddObjectProperty("LoginAttemptsToLockUser", gxTv_SdtRepositorySDT_Loginattemptstolockuser, false);
			AddObjectProperty("GAMUnblockUserTimeout", gxTv_SdtRepositorySDT_Gamunblockusertimeout, false);
			AddObjectProperty("LoginAttemptsToLockSession", gxTv_SdtRepositorySDT_Loginattemptstolocksession, false);
			AddObjectProperty("UserSessionCacheTimeout", gxTv_SdtRepositorySDT_Usersessioncachetimeout, false);
			AddObjectProperty("CacheTimeout", gxTv_SdtRepositorySDT_Cachetimeout, false);
			AddObjectProperty("SecurityAdministratorEmail", gxTv_SdtRepositorySDT_Securityadministratoremail, false);
			AddObjectProperty("GiveAnonymousSession", gxTv_SdtRepositorySDT_Giveanonymoussession, false);
			AddObjectProperty("AnonymousUserGUID", gxTv_SdtRepositorySDT_Anonymoususerguid, false);
			AddObjectProperty("DefaultRoleId", gxTv_SdtRepositorySDT_Defaultroleid, false);
			AddObjectProperty("DefaultSecurityPolicyId", gxTv_SdtRepositorySDT_Defaultsecuritypolicyid, false);
			AddObjectProperty("EnableTracing", gxTv_SdtRepositorySDT_Enabletracing, false);
			AddObjectProperty("CanBeDeletedByAnyUser", gxTv_SdtRepositorySDT_Canbedeletedbyanyuser, false);
			AddObjectProperty("RequiredPassword", gxTv_SdtRepositorySDT_Requiredpassword, false);
			AddObjectProperty("RequiredEmail", gxTv_SdtRepositorySDT_Requiredemail, false);
			AddObjectProperty("RequiredFirstName", gxTv_SdtRepositorySDT_Requiredfirstname, false);
			AddObjectProperty("RequiredLastName", gxTv_SdtRepositorySDT_Requiredlastname, false);
			AddObjectProperty("RequiredBirthday", gxTv_SdtRepositorySDT_Requiredbirthday, false);
			AddObjectProperty("RequiredGender", gxTv_SdtRepositorySDT_Requiredgender, false);
			AddObjectProperty("RequiredPhone", gxTv_SdtRepositorySDT_Requiredphone, false);
			AddObjectProperty("RequiredAddress", gxTv_SdtRepositorySDT_Requiredaddress, false);
			AddObjectProperty("RequiredCity", gxTv_SdtRepositorySDT_Requiredcity, false);
			AddObjectProperty("RequiredState", gxTv_SdtRepositorySDT_Requiredstate, false);
			AddObjectProperty("RequiredPostCode", gxTv_SdtRepositorySDT_Requiredpostcode, false);
			AddObjectProperty("RequiredCountry", gxTv_SdtRepositorySDT_Requiredcountry, false);
			AddObjectProperty("RequiredLanguage", gxTv_SdtRepositorySDT_Requiredlanguage, false);
			AddObjectProperty("RequiredTimeZone", gxTv_SdtRepositorySDT_Requiredtimezone, false);
			AddObjectProperty("RequiredPhoto", gxTv_SdtRepositorySDT_Requiredphoto, false);
			// Unlike writexml, the JSON path has no nil case. An empty date, DateTime.MinValue, is
			// formatted like any other: year 0001, with every other part 01 or 00.
			datetime_STZ = gxTv_SdtRepositorySDT_Datecreated ;
			sDateCnv = "";
			// Uses the same zero-padding steps as writexml, building into the shared sDateCnv and
			// sNumToPad fields.
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			// The date is added as text, so JSON readers see the same layout as the XML.
			AddObjectProperty("DateCreated", sDateCnv, false);
			AddObjectProperty("UserCreated", gxTv_SdtRepositorySDT_Usercreated, false);
			// datetime_STZ is reused as scratch space for the second date.
			datetime_STZ = gxTv_SdtRepositorySDT_Dateupdated ;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			AddObjectProperty("DateUpdated", sDateCnv, false);
			AddObjectProperty("UserUpdated", gxTv_SdtRepositorySDT_Userupdated, false);
			// A null collection is left out of the JSON rather than written as null or as an empty
			// list.
			if (gxTv_SdtRepositorySDT_Descriptions != null)
			{
				AddObjectProperty("Descriptions", gxTv_SdtRepositorySDT_Descriptions, false);
			}
			if (gxTv_SdtRepositorySDT_Properties != null)
			{
				AddObjectProperty("Properties", gxTv_SdtRepositorySDT_Properties, false);
			}
			return  ;
		}





		/// <summary>
		/// Like every gxTpr_ property here, a plain pass-through to its gxTv_ field with no checks.
		/// The XmlElement and SoapElement names match the tags readxml and writexml use, so ToXml
		/// and writexml emit the same element names.
		/// </summary>
		[SoapElement(ElementName="Id" )]
		[XmlElement(ElementName="Id")]
		public int gxTpr_Id
		{
			get {
				return gxTv_SdtRepositorySDT_Id ;
			}

			set {
				gxTv_SdtRepositorySDT_Id = value;
			}

		}

		[XmlElement(ElementName="GUID")]
		[SoapElement(ElementName="GUID" )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtRepositorySDT_Guid ;
			}

			set {
				gxTv_SdtRepositorySDT_Guid = value;
			}

		}

		[SoapElement(ElementName="NameSpace" )]
		[XmlElement(ElementName="NameSpace")]
		public string gxTpr_Namespace
		{
			get {
				return gxTv_SdtRepositorySDT_Namespace ;
			}

			set {
				gxTv_SdtRepositorySDT_Namespace = value;
			}

		}

		[XmlElement(ElementName="Name")]
		[SoapElement(ElementName="Name" )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtRepositorySDT_Name ;
			}

			set {
				gxTv_SdtRepositorySDT_Name = value;
			}

		}

		[SoapElement(ElementName="Description" )]
		[XmlElement(ElementName="Description")]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtRepositorySDT_Description ;
			}

			set {
				gxTv_SdtRepositorySDT_Description = value;
			}

		}

		[XmlElement(ElementName="DefaultAuthenticationTypeName")]
		[SoapElement(ElementName="DefaultAuthenticationTypeName" )]
		public string gxTpr_Defaultauthenticationtypename
		{
			get {
				return gxTv_SdtRepositorySDT_Defaultauthenticationtypename ;
			}

			set {
				gxTv_SdtRepositorySDT_Defaultauthenticationtypename = value;
			}

		}

		[SoapElement(ElementName="UserIdentification" )]
		[XmlElement(ElementName="UserIdentification")]
		public string gxTpr_Useridentification
		{
			get {
				return gxTv_SdtRepositorySDT_Useridentification ;
			}

			set {
				gxTv_SdtRepositorySDT_Useridentification = value;
			}

		}

		/// <summary>
		/// The element name is spelled UserEmailisUnique, with a lower-case i, in the attributes,
		/// readxml, writexml and ToJSON alike. Changing it in one place alone would break the
		/// exchange with the others.
		/// </summary>
		[XmlElement(ElementName="UserEmailisUnique")]
		[SoapElement(ElementName="UserEmailisUnique" )]
		public bool gxTpr_Useremailisunique
		{
			get {
				return gxTv_SdtRepositorySDT_Useremailisunique ;
			}

			set {
				gxTv_SdtRepositorySDT_Useremailisunique = value;
			}

		}

		[SoapElement(ElementName="AllowOauthAccess" )]
		[XmlElement(ElementName="AllowOauthAccess")]
		public bool gxTpr_Allowoauthaccess
		{
			get {
				return gxTv_SdtRepositorySDT_Allowoauthaccess ;
			}

			set {
				gxTv_SdtRepositorySDT_Allowoauthaccess = value;
			}

		}

		[SoapElement(ElementName="CanRegisterUsers" )]
		[XmlElement(ElementName="CanRegisterUsers")]
		public bool gxTpr_Canregisterusers
		{
			get {
				return gxTv_SdtRepositorySDT_Canregisterusers ;
			}

			set {
				gxTv_SdtRepositorySDT_Canregisterusers = value;
			}

		}

		[XmlElement(ElementName="GenerateAuditory")]
		[SoapElement(ElementName="GenerateAuditory" )]
		public string gxTpr_Generateauditory
		{
			get {
				return gxTv_SdtRepositorySDT_Generateauditory ;
			}

			set {
				gxTv_SdtRepositorySDT_Generateauditory = value;
			}

		}

		[SoapElement(ElementName="GenerateSessionStatistics" )]
		[XmlElement(ElementName="GenerateSessionStatistics")]
		public string gxTpr_Generatesessionstatistics
		{
			get {
				return gxTv_SdtRepositorySDT_Generatesessionstatistics ;
			}

			set {
				gxTv_SdtRepositorySDT_Generatesessionstatistics = value;
			}

		}

		[XmlElement(ElementName="UserActivationMethod")]
		[SoapElement(ElementName="UserActivationMethod" )]
		public string gxTpr_Useractivationmethod
		{
			get {
				return gxTv_SdtRepositorySDT_Useractivationmethod ;
			}

			set {
				gxTv_SdtRepositorySDT_Useractivationmethod = value;
			}

		}

		[SoapElement(ElementName="UserAutomaticActivationTimeout" )]
		[XmlElement(ElementName="UserAutomaticActivationTimeout")]
		public short gxTpr_Userautomaticactivationtimeout
		{
			get {
				return gxTv_SdtRepositorySDT_Userautomaticactivationtimeout ;
			}

			set {
				gxTv_SdtRepositorySDT_Userautomaticactivationtimeout = value;
			}

		}

		[XmlElement(ElementName="SessionExpiresOnIPChange")]
		[SoapElement(ElementName="SessionExpiresOnIPChange" )]
		public bool gxTpr_Sessionexpiresonipchange
		{
			get {
				return gxTv_SdtRepositorySDT_Sessionexpiresonipchange ;
			}

			set {
				gxTv_SdtRepositorySDT_Sessionexpiresonipchange = value;
			}

		}

		[XmlElement(ElementName="UserRememberMeType")]
		[SoapElement(ElementName="UserRememberMeType" )]
		public string gxTpr_Userremembermetype
		{
			get {
				return gxTv_SdtRepositorySDT_Userremembermetype ;
			}

			set {
				gxTv_SdtRepositorySDT_Userremembermetype = value;
			}

		}

		[SoapElement(ElementName="UserRememberMeTimeout" )]
		[XmlElement(ElementName="UserRememberMeTimeout")]
		public short gxTpr_Userremembermetimeout
		{
			get {
				return gxTv_SdtRepositorySDT_Userremembermetimeout ;
			}

			set {
				gxTv_SdtRepositorySDT_Userremembermetimeout = value;
			}

		}

		[XmlElement(ElementName="UserRecoveryPasswordKeyTimeout")]
		[SoapElement(ElementName="UserRecoveryPasswordKeyTimeout" )]
		public short gxTpr_Userrecoverypasswordkeytimeout
		{
			get {
				return gxTv_SdtRepositorySDT_Userrecoverypasswordkeytimeout ;
			}

			set {
				gxTv_SdtRepositorySDT_Userrecoverypasswordkeytimeout = value;
			}

		}

		[XmlElement(ElementName="MinimumAmountCharactersInLogin")]
		[SoapElement(ElementName="MinimumAmountCharactersInLogin" )]
		public short gxTpr_Minimumamountcharactersinlogin
		{
			get {
				return gxTv_SdtRepositorySDT_Minimumamountcharactersinlogin ;
			}

			set {
				gxTv_SdtRepositorySDT_Minimumamountcharactersinlogin = value;
			}

		}

		[SoapElement(ElementName="LoginAttemptsToLockUser" )]
		[XmlElement(ElementName="LoginAttemptsToLockUser")]
		public short gxTpr_Loginattemptstolockuser
		{
			get {
				return gxTv_SdtRepositorySDT_Loginattemptstolockuser ;
			}

			set {
				gxTv_SdtRepositorySDT_Loginattemptstolockuser = value;
			}

		}

		[XmlElement(ElementName="GAMUnblockUserTimeout")]
		[SoapElement(ElementName="GAMUnblockUserTimeout" )]
		public short gxTpr_Gamunblockusertimeout
		{
			get {
				return gxTv_SdtRepositorySDT_Gamunblockusertimeout ;
			}

			set {
				gxTv_SdtRepositorySDT_Gamunblockusertimeout = value;
			}

		}

		[XmlElement(ElementName="LoginAttemptsToLockSession")]
		[SoapElement(ElementName="LoginAttemptsToLockSession" )]
		public short gxTpr_Loginattemptstolocksession
		{
			get {
				return gxTv_SdtRepositorySDT_Loginattemptstolocksession ;
			}

			set {
				gxTv_SdtRepositorySDT_Loginattemptstolocksession = value;
			}

		}

		[XmlElement(ElementName="UserSessionCacheTimeout")]
		[SoapElement(ElementName="UserSessionCacheTimeout" )]
		public int gxTpr_Usersessioncachetimeout
		{
			get {
				return gxTv_SdtRepositorySDT_Usersessioncachetimeout ;
			}

			set {
				gxTv_SdtRepositorySDT_Usersessioncachetimeout = value;
			}

		}

		[XmlElement(ElementName="CacheTimeout")]
		[SoapElement(ElementName="CacheTimeout" )]
		public int gxTpr_Cachetimeout
		{
			get {
				return gxTv_SdtRepositorySDT_Cachetimeout ;
			}

			set {
				gxTv_SdtRepositorySDT_Cachetimeout = value;
			}

		}

		[XmlElement(ElementName="SecurityAdministratorEmail")]
		[SoapElement(ElementName="SecurityAdministratorEmail" )]
		public string gxTpr_Securityadministratoremail
		{
			get {
				return gxTv_SdtRepositorySDT_Securityadministratoremail ;
			}

			set {
				gxTv_SdtRepositorySDT_Securityadministratoremail = value;
			}

		}

		[XmlElement(ElementName="GiveAnonymousSession")]
		[SoapElement(ElementName="GiveAnonymousSession" )]
		public bool gxTpr_Giveanonymoussession
		{
			get {
				return gxTv_SdtRepositorySDT_Giveanonymoussession ;
			}

			set {
				gxTv_SdtRepositorySDT_Giveanonymoussession = value;
			}

		}

		[XmlElement(ElementName="AnonymousUserGUID")]
		[SoapElement(ElementName="AnonymousUserGUID" )]
		public string gxTpr_Anonymoususerguid
		{
			get {
				return gxTv_SdtRepositorySDT_Anonymoususerguid ;
			}

			set {
				gxTv_SdtRepositorySDT_Anonymoususerguid = value;
			}

		}

		/// <summary>
		/// Declared long, unlike the other identifiers, which are int.
		/// </summary>
		[XmlElement(ElementName="DefaultRoleId")]
		[SoapElement(ElementName="DefaultRoleId" )]
		public long gxTpr_Defaultroleid
		{
			get {
				return gxTv_SdtRepositorySDT_Defaultroleid ;
			}

			set {
				gxTv_SdtRepositorySDT_Defaultroleid = value;
			}

		}

		[XmlElement(ElementName="DefaultSecurityPolicyId")]
		[SoapElement(ElementName="DefaultSecurityPolicyId" )]
		public int gxTpr_Defaultsecuritypolicyid
		{
			get {
				return gxTv_SdtRepositorySDT_Defaultsecuritypolicyid ;
			}

			set {
				gxTv_SdtRepositorySDT_Defaultsecuritypolicyid = value;
			}

		}

		[SoapElement(ElementName="EnableTracing" )]
		[XmlElement(ElementName="EnableTracing")]
		public short gxTpr_Enabletracing
		{
			get {
				return gxTv_SdtRepositorySDT_Enabletracing ;
			}

			set {
				gxTv_SdtRepositorySDT_Enabletracing = value;
			}

		}

		[SoapElement(ElementName="CanBeDeletedByAnyUser" )]
		[XmlElement(ElementName="CanBeDeletedByAnyUser")]
		public bool gxTpr_Canbedeletedbyanyuser
		{
			get {
				return gxTv_SdtRepositorySDT_Canbedeletedbyanyuser ;
			}

			set {
				gxTv_SdtRepositorySDT_Canbedeletedbyanyuser = value;
			}

		}

		[SoapElement(ElementName="RequiredPassword" )]
		[XmlElement(ElementName="RequiredPassword")]
		public bool gxTpr_Requiredpassword
		{
			get {
				return gxTv_SdtRepositorySDT_Requiredpassword ;
			}

			set {
				gxTv_SdtRepositorySDT_Requiredpassword = value;
			}

		}

		[XmlElement(ElementName="RequiredEmail")]
		[SoapElement(ElementName="RequiredEmail" )]
		public bool gxTpr_Requiredemail
		{
			get {
				return gxTv_SdtRepositorySDT_Requiredemail ;
			}

			set {
				gxTv_SdtRepositorySDT_Requiredemail = value;
			}

		}

		[SoapElement(ElementName="RequiredFirstName" )]
		[XmlElement(ElementName="RequiredFirstName")]
		public bool gxTpr_Requiredfirstname
		{
			get {
				return gxTv_SdtRepositorySDT_Requiredfirstname ;
			}

			set {
				gxTv_SdtRepositorySDT_Requiredfirstname = value;
			}

		}

		[SoapElement(ElementName="RequiredLastName" )]
		[XmlElement(ElementName="RequiredLastName")]
		public bool gxTpr_Requiredlastname
		{
			get {
				return gxTv_SdtRepositorySDT_Requiredlastname ;
			}

			set {
				gxTv_SdtRepositorySDT_Requiredlastname = value;
			}

		}

		[XmlElement(ElementName="RequiredBirthday")]
		[SoapElement(ElementName="RequiredBirthday" )]
		public bool gxTpr_Requiredbirthday
		{
			get {
				return gxTv_SdtRepositorySDT_Requiredbirthday ;
			}

			set {
				gxTv_SdtRepositorySDT_Requiredbirthday = value;
			}

		}

		[XmlElement(ElementName="RequiredGender")]
		[SoapElement(ElementName="RequiredGender" )]
		public bool gxTpr_Requiredgender
		{
			get {
				return gxTv_SdtRepositorySDT_Requiredgender ;
			}

			set {
				gxTv_SdtRepositorySDT_Requiredgender = value;
			}

		}

		[XmlElement(ElementName="RequiredPhone")]
		[SoapElement(ElementName="RequiredPhone" )]
		public bool gxTpr_Requiredphone
		{
			get {
				return gxTv_SdtRepositorySDT_Requiredphone ;
			}

			set {
				gxTv_SdtRepositorySDT_Requiredphone = value;
			}

		}

		[SoapElement(ElementName="RequiredAddress" )]
		[XmlElement(ElementName="RequiredAddress")]
		public bool gxTpr_Requiredaddress
		{
			get {
				return gxTv_SdtRepositorySDT_Requiredaddress ;
			}

			set {
				gxTv_SdtRepositorySDT_Requiredaddress = value;
			}

		}

		[SoapElement(ElementName="RequiredCity" )]
		[XmlElement(ElementName="RequiredCity")]
		public bool gxTpr_Requiredcity
		{
			get {
				return gxTv_SdtRepositorySDT_Requiredcity ;
			}

			set {
				gxTv_SdtRepositorySDT_Requiredcity = value;
			}

		}

		[XmlElement(ElementName="RequiredState")]
		[SoapElement(ElementName="RequiredState" )]
		public bool gxTpr_Requiredstate
		{
			get {
				return gxTv_SdtRepositorySDT_Requiredstate ;
			}

			set {
				gxTv_SdtRepositorySDT_Requiredstate = value;
			}

		}

		[XmlElement(ElementName="RequiredPostCode")]
		[SoapElement(ElementName="RequiredPostCode" )]
		public bool gxTpr_Requiredpostcode
		{
			get {
				return gxTv_SdtRepositorySDT_Requiredpostcode ;
			}

			set {
				gxTv_SdtRepositorySDT_Requiredpostcode = value;
			}

		}

		[XmlElement(ElementName="RequiredCountry")]
		[SoapElement(ElementName="RequiredCountry" )]
		public bool gxTpr_Requiredcountry
		{
			get {
				return gxTv_SdtRepositorySDT_Requiredcountry ;
			}

			set {
				gxTv_SdtRepositorySDT_Requiredcountry = value;
			}

		}

		[XmlElement(ElementName="RequiredLanguage")]
		[SoapElement(ElementName="RequiredLanguage" )]
		public bool gxTpr_Requiredlanguage
		{
			get {
				return gxTv_SdtRepositorySDT_Requiredlanguage ;
			}

			set {
				gxTv_SdtRepositorySDT_Requiredlanguage = value;
			}

		}

		[XmlElement(ElementName="RequiredTimeZone")]
		[SoapElement(ElementName="RequiredTimeZone" )]
		public bool gxTpr_Requiredtimezone
		{
			get {
				return gxTv_SdtRepositorySDT_Requiredtimezone ;
			}

			set {
				gxTv_SdtRepositorySDT_Requiredtimezone = value;
			}

		}

		[XmlElement(ElementName="RequiredPhoto")]
		[SoapElement(ElementName="RequiredPhoto" )]
		public bool gxTpr_Requiredphoto
		{
			get {
				return gxTv_SdtRepositorySDT_Requiredphoto ;
			}

			set {
				gxTv_SdtRepositorySDT_Requiredphoto = value;
			}

		}

		/// <summary>
		/// String form of DateCreated used by XmlSerializer. IsNullable makes a null value appear
		/// as an xsi:nil element, which is how ToXml marks an empty date.
		/// </summary>
		[SoapElement(ElementName="DateCreated" )]
		[XmlElement(ElementName="DateCreated" , IsNullable=true )]
		public string gxTpr_Datecreated_Nullable
		{
			get {
				// DateTime.MinValue becomes null, so the empty-date marker is serialized as nil.
				if ( gxTv_SdtRepositorySDT_Datecreated == DateTime.MinValue)
				return null;
				// Any other value is converted to text through GxDatetimeString.
				return new GxDatetimeString(gxTv_SdtRepositorySDT_Datecreated).value ;
			}

			set {
				// Null or GxDatetimeString.NullValue restores the MinValue marker. Anything else
				// goes to DateTime.Parse, which throws FormatException on text it cannot parse.
				if (value == null || (value ==GxDatetimeString.NullValue) )
					gxTv_SdtRepositorySDT_Datecreated = DateTime.MinValue;
				else
					gxTv_SdtRepositorySDT_Datecreated = DateTime.Parse( value);
			}
		}
		/// <summary>
		/// Typed form of DateCreated for code. It is hidden from both serializers so the date is
		/// not written twice.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtRepositorySDT_Datecreated ;
			}

			set {
				gxTv_SdtRepositorySDT_Datecreated = value;
			}

		}

		[XmlElement(ElementName="UserCreated")]
		[SoapElement(ElementName="UserCreated" )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtRepositorySDT_Usercreated ;
			}

			set {
				gxTv_SdtRepositorySDT_Usercreated = value;
			}

		}

		/// <summary>
		/// String form of DateUpdated, with the same null and nil rules as the DateCreated pair.
		/// </summary>
		[SoapElement(ElementName="DateUpdated" )]
		[XmlElement(ElementName="DateUpdated" , IsNullable=true )]
		public string gxTpr_Dateupdated_Nullable
		{
			get {
				if ( gxTv_SdtRepositorySDT_Dateupdated == DateTime.MinValue)
				return null;
				return new GxDatetimeString(gxTv_SdtRepositorySDT_Dateupdated).value ;
			}

			set {
				if (value == null || (value ==GxDatetimeString.NullValue) )
					gxTv_SdtRepositorySDT_Dateupdated = DateTime.MinValue;
				else
					gxTv_SdtRepositorySDT_Dateupdated = DateTime.Parse( value);
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtRepositorySDT_Dateupdated ;
			}

			set {
				gxTv_SdtRepositorySDT_Dateupdated = value;
			}

		}

		[XmlElement(ElementName="UserUpdated")]
		[SoapElement(ElementName="UserUpdated" )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtRepositorySDT_Userupdated ;
			}

			set {
				gxTv_SdtRepositorySDT_Userupdated = value;
			}

		}

		/// <summary>
		/// Collection form used by XmlSerializer. The two XmlArrayItem entries accept items either
		/// as DescriptionSDT elements (the nested subclass) or as Item elements (plain
		/// SdtDescriptionSDT). On output, each item gets the element name for its runtime type.
		/// </summary>
		[SoapElement(ElementName="Descriptions" )]
		[XmlArray(ElementName="Descriptions"  )]
		[XmlArrayItemAttribute(ElementName="DescriptionSDT"  , IsNullable=false, Type= typeof( SdtRepositorySDT.gxTv_SdtRepositorySDT_Descriptions_SdtDescriptionSDT_80compatibility ), Namespace="jalnora.security" )]
		[XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false, Type= typeof( SdtDescriptionSDT ), Namespace="jalnora.security" )]
		public GxObjectCollection gxTpr_Descriptions_GxObjectCollection
		{
			// Created lazily with this instance's context, so XmlSerializer always finds a
			// collection to fill or write. The cast throws InvalidCastException if some other
			// IGxCollection type was stored through gxTpr_Descriptions.
			get {
				if ( gxTv_SdtRepositorySDT_Descriptions == null )
				{
					gxTv_SdtRepositorySDT_Descriptions = new GxObjectCollection( context, "DescriptionSDT", "jalnora.security", "SdtDescriptionSDT", "Jalnora.Security.API.Oracle");
				}
				return (GxObjectCollection)gxTv_SdtRepositorySDT_Descriptions ;
			}

			set {
				if ( gxTv_SdtRepositorySDT_Descriptions == null )
				{
					gxTv_SdtRepositorySDT_Descriptions = new GxObjectCollection( context, "DescriptionSDT", "jalnora.security", "SdtDescriptionSDT", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtRepositorySDT_Descriptions =  value;
			}

		}
		/// <summary>
		/// Collection form for code, also created lazily, so reading it never returns null. Reading
		/// it does, however, make the collection non-null, which makes writexml and ToJSON include
		/// it afterwards.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Descriptions
		{
			get {
				if ( gxTv_SdtRepositorySDT_Descriptions == null )
				{
					gxTv_SdtRepositorySDT_Descriptions = new GxObjectCollection( context, "DescriptionSDT", "jalnora.security", "SdtDescriptionSDT", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtRepositorySDT_Descriptions ;
			}

			set {
				// Unlike the getter, the setter accepts null, which takes the collection out of
				// XML and JSON output.
				gxTv_SdtRepositorySDT_Descriptions = value;
			}

		}

		/// <summary>
		/// Clears the collection so that writexml and ToJSON omit it; the next getter call
		/// recreates it empty.
		/// </summary>
		public void gxTv_SdtRepositorySDT_Descriptions_SetNull()
		{
			gxTv_SdtRepositorySDT_Descriptions = null;
			return  ;
		}

		/// <summary>
		/// True only while the collection has never been created or has been cleared; calling any
		/// collection getter first makes it false.
		/// </summary>
		public bool gxTv_SdtRepositorySDT_Descriptions_IsNull()
		{
			if (gxTv_SdtRepositorySDT_Descriptions == null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Properties counterpart of the Descriptions collection property, accepting PropertySDT
		/// and Item as item element names.
		/// </summary>
		[XmlArrayItemAttribute(ElementName="PropertySDT"  , IsNullable=false, Type= typeof( SdtRepositorySDT.gxTv_SdtRepositorySDT_Properties_SdtPropertySDT_80compatibility ), Namespace="jalnora.security" )]
		[SoapElement(ElementName="Properties" )]
		[XmlArray(ElementName="Properties"  )]
		[XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false, Type= typeof( SdtPropertySDT ), Namespace="jalnora.security" )]
		public GxObjectCollection gxTpr_Properties_GxObjectCollection
		{
			get {
				if ( gxTv_SdtRepositorySDT_Properties == null )
				{
					gxTv_SdtRepositorySDT_Properties = new GxObjectCollection( context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
				}
				return (GxObjectCollection)gxTv_SdtRepositorySDT_Properties ;
			}

			set {
				if ( gxTv_SdtRepositorySDT_Properties == null )
				{
					gxTv_SdtRepositorySDT_Properties = new GxObjectCollection( context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtRepositorySDT_Properties =  value;
			}

		}
		/// <summary>
		/// Properties collection for code. It is created lazily, so reading it makes the collection
		/// appear in later output.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Properties
		{
			get {
				if ( gxTv_SdtRepositorySDT_Properties == null )
				{
					gxTv_SdtRepositorySDT_Properties = new GxObjectCollection( context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtRepositorySDT_Properties ;
			}

			set {
				gxTv_SdtRepositorySDT_Properties = value;
			}

		}

		/// <summary>
		/// Clears the Properties collection so it is omitted from XML and JSON until a getter
		/// recreates it.
		/// </summary>
		public void gxTv_SdtRepositorySDT_Properties_SetNull()
		{
			gxTv_SdtRepositorySDT_Properties = null;
			return  ;
		}

		/// <summary>
		/// True only while the Properties collection is null.
		/// </summary>
		public bool gxTv_SdtRepositorySDT_Properties_IsNull()
		{
			if (gxTv_SdtRepositorySDT_Properties == null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Sets the strings, both dates and a subset of flags and counters to their defaults, and
		/// clears the scratch fields used by the serializing methods. Id, the Required flags, the
		/// cache timeouts and the other fields not listed keep their current values, and the
		/// collections are untouched.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtRepositorySDT_Guid = "";
			gxTv_SdtRepositorySDT_Namespace = "";
			gxTv_SdtRepositorySDT_Name = "";
			gxTv_SdtRepositorySDT_Description = "";
			gxTv_SdtRepositorySDT_Defaultauthenticationtypename = "";
			// Unlike the parameterless constructor, four strings get non-empty defaults here:
			// name, None, None and A.
			gxTv_SdtRepositorySDT_Useridentification = "name";
			gxTv_SdtRepositorySDT_Generateauditory = "None";
			gxTv_SdtRepositorySDT_Generatesessionstatistics = "None";
			gxTv_SdtRepositorySDT_Useractivationmethod = "A";
			gxTv_SdtRepositorySDT_Userremembermetype = "";
			gxTv_SdtRepositorySDT_Securityadministratoremail = "";
			gxTv_SdtRepositorySDT_Anonymoususerguid = "";
			gxTv_SdtRepositorySDT_Datecreated = (DateTime)(DateTime.MinValue);
			gxTv_SdtRepositorySDT_Usercreated = "";
			gxTv_SdtRepositorySDT_Dateupdated = (DateTime)(DateTime.MinValue);
			gxTv_SdtRepositorySDT_Userupdated = "";
			gxTv_SdtRepositorySDT_Useremailisunique = false;
			// AllowOauthAccess defaults to true, while UserEmailisUnique is set to false
			// explicitly.
			gxTv_SdtRepositorySDT_Allowoauthaccess = true;
			// The numeric defaults 36, 120, 3, 8, 30 and 10 each fit within the width writexml
			// uses for its field.
			gxTv_SdtRepositorySDT_Userautomaticactivationtimeout = 36;
			gxTv_SdtRepositorySDT_Userrecoverypasswordkeytimeout = 120;
			gxTv_SdtRepositorySDT_Minimumamountcharactersinlogin = 3;
			gxTv_SdtRepositorySDT_Loginattemptstolockuser = 8;
			gxTv_SdtRepositorySDT_Gamunblockusertimeout = 30;
			gxTv_SdtRepositorySDT_Loginattemptstolocksession = 10;
			// The scratch fields shared by readxml, writexml and ToJSON start out empty.
			sTagName = "";
			sDateCnv = "";
			sNumToPad = "";
			datetime_STZ = (DateTime)(DateTime.MinValue);
			return  ;
		}



		#region Private fields
		/// <summary>
		/// Static, so one table serves every instance; JsonMap creates it on first use.
		/// </summary>
		private static Hashtable mapper ;
		/// <summary>
		/// Backing fields for the gxTpr_ properties. readxml, writexml and ToJSON use them
		/// directly, while FromXml goes through the properties.
		/// </summary>
		protected short gxTv_SdtRepositorySDT_Userautomaticactivationtimeout ;
		protected short gxTv_SdtRepositorySDT_Userremembermetimeout ;
		protected short gxTv_SdtRepositorySDT_Userrecoverypasswordkeytimeout ;
		protected short gxTv_SdtRepositorySDT_Minimumamountcharactersinlogin ;
		protected short gxTv_SdtRepositorySDT_Loginattemptstolockuser ;
		protected short gxTv_SdtRepositorySDT_Gamunblockusertimeout ;
		protected short gxTv_SdtRepositorySDT_Loginattemptstolocksession ;
		protected short gxTv_SdtRepositorySDT_Enabletracing ;
		/// <summary>
		/// Per-pass flag of readxml, set to 1 once any element block succeeds in the current pass.
		/// </summary>
		protected short readOk ;
		/// <summary>
		/// Pass counter of readxml, negated to form its error code.
		/// </summary>
		protected short nOutParmCount ;
		protected int gxTv_SdtRepositorySDT_Id ;
		protected int gxTv_SdtRepositorySDT_Usersessioncachetimeout ;
		protected int gxTv_SdtRepositorySDT_Cachetimeout ;
		protected int gxTv_SdtRepositorySDT_Defaultsecuritypolicyid ;
		protected long gxTv_SdtRepositorySDT_Defaultroleid ;
		protected string gxTv_SdtRepositorySDT_Guid ;
		protected string gxTv_SdtRepositorySDT_Namespace ;
		protected string gxTv_SdtRepositorySDT_Name ;
		protected string gxTv_SdtRepositorySDT_Description ;
		protected string gxTv_SdtRepositorySDT_Defaultauthenticationtypename ;
		protected string gxTv_SdtRepositorySDT_Useridentification ;
		protected string gxTv_SdtRepositorySDT_Generateauditory ;
		protected string gxTv_SdtRepositorySDT_Generatesessionstatistics ;
		protected string gxTv_SdtRepositorySDT_Useractivationmethod ;
		protected string gxTv_SdtRepositorySDT_Userremembermetype ;
		protected string gxTv_SdtRepositorySDT_Securityadministratoremail ;
		protected string gxTv_SdtRepositorySDT_Anonymoususerguid ;
		/// <summary>
		/// Tag name of the element that readxml started on, also used in its error message.
		/// </summary>
		protected string sTagName;
		/// <summary>
		/// Working buffer for the timestamp text built by writexml and ToJSON.
		/// </summary>
		protected string sDateCnv ;
		/// <summary>
		/// Holds one date part as text before it is zero-padded.
		/// </summary>
		protected string sNumToPad ;
		protected DateTime gxTv_SdtRepositorySDT_Datecreated ;
		protected DateTime gxTv_SdtRepositorySDT_Dateupdated ;
		/// <summary>
		/// Copy of the date that ToJSON is currently formatting.
		/// </summary>
		protected DateTime datetime_STZ;
		protected bool gxTv_SdtRepositorySDT_Useremailisunique ;
		protected bool gxTv_SdtRepositorySDT_Allowoauthaccess ;
		protected bool gxTv_SdtRepositorySDT_Canregisterusers ;
		protected bool gxTv_SdtRepositorySDT_Sessionexpiresonipchange ;
		protected bool gxTv_SdtRepositorySDT_Giveanonymoussession ;
		protected bool gxTv_SdtRepositorySDT_Canbedeletedbyanyuser ;
		protected bool gxTv_SdtRepositorySDT_Requiredpassword ;
		protected bool gxTv_SdtRepositorySDT_Requiredemail ;
		protected bool gxTv_SdtRepositorySDT_Requiredfirstname ;
		protected bool gxTv_SdtRepositorySDT_Requiredlastname ;
		protected bool gxTv_SdtRepositorySDT_Requiredbirthday ;
		protected bool gxTv_SdtRepositorySDT_Requiredgender ;
		protected bool gxTv_SdtRepositorySDT_Requiredphone ;
		protected bool gxTv_SdtRepositorySDT_Requiredaddress ;
		protected bool gxTv_SdtRepositorySDT_Requiredcity ;
		protected bool gxTv_SdtRepositorySDT_Requiredstate ;
		protected bool gxTv_SdtRepositorySDT_Requiredpostcode ;
		protected bool gxTv_SdtRepositorySDT_Requiredcountry ;
		protected bool gxTv_SdtRepositorySDT_Requiredlanguage ;
		protected bool gxTv_SdtRepositorySDT_Requiredtimezone ;
		protected bool gxTv_SdtRepositorySDT_Requiredphoto ;
		protected string gxTv_SdtRepositorySDT_Usercreated ;
		protected string gxTv_SdtRepositorySDT_Userupdated ;
		/// <summary>
		/// Both collections start null and are created on first access; ItemType names the item
		/// class each one holds.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtDescriptionSDT ))]
		protected IGxCollection gxTv_SdtRepositorySDT_Descriptions=null ;
		[ObjectCollection(ItemType=typeof( SdtPropertySDT ))]
		protected IGxCollection gxTv_SdtRepositorySDT_Properties=null ;
		#endregion Private fields
	}
}
