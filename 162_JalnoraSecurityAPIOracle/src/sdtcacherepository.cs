/*
 * Holds one cached repository's settings as a serializable record and converts it between XML,
 * JSON and in-memory form. Scalar settings live in protected fields behind gxTpr_ properties, and
 * three child collections (connections, properties and authentications) are created when first
 * needed. There are two XML paths. ToXml and FromXml go through XmlSerializer and the attributes
 * on the properties. readxml and writexml walk a GXXMLReader or GXXMLWriter one element at a time,
 * with their own date and namespace handling. ToJSON feeds the same fields to AddObjectProperty.
 * The context constructor runs initialize, which sets defaults that the parameterless constructor
 * used by XmlSerializer does not.
 */
using System;
using System.Collections;
using System.Xml;
using System.Data.Common;
using System.ServiceModel;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.IO;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
   [XmlRoot(ElementName="CacheRepository")]
   [XmlType(TypeName="CacheRepository" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlInclude(typeof(SdtPropertySDT))]
   [XmlInclude(typeof(SdtCacheConnectionSrv))]
   [XmlInclude(typeof(SdtCacheRepository_Authentication))]
   [XmlSerializerFormat]
   public partial class SdtCacheRepository : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor and needs it to be public and parameterless. It blanks
      /// every string and sets the date to DateTime.MinValue. It does not assign context, and it
      /// leaves every numeric field at zero. initialize, by contrast, sets
      /// gxTv_SdtCacheRepository_Loginattemptstolockuser to 8 and four other shorts to non-zero
      /// values. An instance built here therefore starts out different from one built with a
      /// context, until data is read into it.
      /// </summary>
      public SdtCacheRepository( )
      {
         /* Constructor for serialization */
         gxTv_SdtCacheRepository_Guid = "";
         gxTv_SdtCacheRepository_Key = "";

         gxTv_SdtCacheRepository_Namespace = "";

         gxTv_SdtCacheRepository_Defaultauthenticationtypename = "";

         gxTv_SdtCacheRepository_Useridentification = "";

         gxTv_SdtCacheRepository_Generateauditory = "";

         gxTv_SdtCacheRepository_Generatesessionstatistics = "";

         gxTv_SdtCacheRepository_Useractivationmethod = "";

         gxTv_SdtCacheRepository_Userremembermetype = "";

         gxTv_SdtCacheRepository_Anonymoususerguid = "";

         // DateTime.MinValue is the empty-date marker across the class. writexml turns it into an
         // xsi:nil element, readxml turns a nil or zero date back into it, and the nullable XML
         // property maps it to null.
         gxTv_SdtCacheRepository_Cacheexpirationdate = (DateTime)(DateTime.MinValue);

      }

      /// <summary>
      /// Stores the runtime context before anything else. initialize does not use it, but readxml,
      /// the collection getters and the date parsing pass context on to GxObjectCollection and
      /// context.localUtil.
      /// </summary>
      public SdtCacheRepository(IGxContext context)
      {
         this.context = context;
         // Applies the defaults and resets the scratch strings, so an instance made this way
         // always starts with the numeric defaults that initialize lists.
         initialize();
      }

      /// <summary>
      /// Looks up a JSON name in the static mapper table and creates the table on the first call.
      /// Because the table is static, every instance of the class shares the same one.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // A Hashtable returns null for a key it does not hold, so an unmapped name yields null
         // rather than an exception. The cast to string accepts that null.
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Serializes through XmlSerializer, so element names come from the XmlElement, XmlArray and
      /// XmlArrayItem attributes on the gxTpr_ properties, not from writexml. The text is built in
      /// a MemoryStream and then read back as a string.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml ;
         // The namespace argument becomes the serializer's default namespace, so the root and the
         // unqualified elements are placed in it.
         XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream ms = new MemoryStream();
         XmlWriter writer;
         XmlSerializerNamespaces ns ;
         StreamReader sr;
         XmlWriterSettings xmlSettings = new XmlWriterSettings();
         // With includeHeader false, the XML declaration is dropped, so the text can be embedded
         // in another document without a second declaration.
         xmlSettings.OmitXmlDeclaration = !includeHeader;
         writer = XmlWriter.Create(ms, xmlSettings);
         ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace. Elements are
         // then written without a prefix instead of with a generated one.
         ns.Add(string.Empty, sNameSpace);
         ser.Serialize(writer, this, ns);
         // Writing leaves the MemoryStream positioned at its end. Rewinding to 0 is required, or
         // ReadToEnd would start at the end and return an empty string.
         ms.Seek(0, System.IO.SeekOrigin.Begin);
         sr = new StreamReader(ms);
         sXml = sr.ReadToEnd();
         // The text has already been copied into sXml, so closing the stream here does not affect
         // the returned string.
         ms.Close();
         return sXml;
      }

      /// <summary>
      /// A blank or whitespace-only input returns early and leaves every field unchanged. Parsing
      /// always uses the namespace "jalnora.security" regardless of the name argument.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if ( s.Trim().Length == 0 ) return;
         // The input is deserialized into a separate temporary object rather than into this one,
         // and its values are then copied across below.
         SdtCacheRepository obj;
         XmlSerializer ser1 = new XmlSerializer(this.GetType(), "jalnora.security");
         StringReader  sr = new StringReader(s);
         // XmlSerializer builds the temporary object through the parameterless constructor. Any
         // element missing from the input therefore keeps that constructor's value, not the value
         // from initialize. For example, input without LoginAttemptsToLockUser leaves that field
         // at 0, not 8. Malformed XML makes Deserialize throw before any field of this instance is
         // changed.
         obj = (SdtCacheRepository)ser1.Deserialize(sr);
         sr.Close();
         // Copies every property from the temporary object through the setters. This instance
         // keeps its own identity and context. Every listed property is overwritten, including
         // those that were absent from the input, so this acts as a full replacement, not a merge.
         this.gxTpr_Id = obj.gxTpr_Id;
         this.gxTpr_Guid = obj.gxTpr_Guid;
         this.gxTpr_Key = obj.gxTpr_Key;
         this.gxTpr_Namespace = obj.gxTpr_Namespace;
         this.gxTpr_Defaultauthenticationtypename = obj.gxTpr_Defaultauthenticationtypename;
         this.gxTpr_Gamunblockusertimeout = obj.gxTpr_Gamunblockusertimeout;
         this.gxTpr_Useremailisunique = obj.gxTpr_Useremailisunique;
         this.gxTpr_Useridentification = obj.gxTpr_Useridentification;
         this.gxTpr_Allowoauthaccess = obj.gxTpr_Allowoauthaccess;
         this.gxTpr_Generateauditory = obj.gxTpr_Generateauditory;
         this.gxTpr_Generatesessionstatistics = obj.gxTpr_Generatesessionstatistics;
         this.gxTpr_Useractivationmethod = obj.gxTpr_Useractivationmethod;
         this.gxTpr_Userautomaticactivationtimeout = obj.gxTpr_Userautomaticactivationtimeout;
         this.gxTpr_Userremembermetype = obj.gxTpr_Userremembermetype;
         this.gxTpr_Userremembermetimeout = obj.gxTpr_Userremembermetimeout;
         this.gxTpr_Userrecoverypasswordkeytimeout = obj.gxTpr_Userrecoverypasswordkeytimeout;
         this.gxTpr_Minimumamountcharactersinlogin = obj.gxTpr_Minimumamountcharactersinlogin;
         this.gxTpr_Loginattemptstolockuser = obj.gxTpr_Loginattemptstolockuser;
         this.gxTpr_Loginattemptstolocksession = obj.gxTpr_Loginattemptstolocksession;
         this.gxTpr_Usersessioncachetimeout = obj.gxTpr_Usersessioncachetimeout;
         this.gxTpr_Cachetimeout = obj.gxTpr_Cachetimeout;
         this.gxTpr_Anonymoususerguid = obj.gxTpr_Anonymoususerguid;
         this.gxTpr_Canregisterusers = obj.gxTpr_Canregisterusers;
         this.gxTpr_Giveanonymoussession = obj.gxTpr_Giveanonymoussession;
         this.gxTpr_Sessionexpiresonipchange = obj.gxTpr_Sessionexpiresonipchange;
         this.gxTpr_Defaultroleid = obj.gxTpr_Defaultroleid;
         this.gxTpr_Defaultsecuritypolicyid = obj.gxTpr_Defaultsecuritypolicyid;
         this.gxTpr_Enabletracing = obj.gxTpr_Enabletracing;
         this.gxTpr_Canbedeletedbyanyuser = obj.gxTpr_Canbedeletedbyanyuser;
         this.gxTpr_Requiredpassword = obj.gxTpr_Requiredpassword;
         this.gxTpr_Requiredemail = obj.gxTpr_Requiredemail;
         this.gxTpr_Requiredfirstname = obj.gxTpr_Requiredfirstname;
         this.gxTpr_Requiredlastname = obj.gxTpr_Requiredlastname;
         this.gxTpr_Requiredbirthday = obj.gxTpr_Requiredbirthday;
         this.gxTpr_Requiredgender = obj.gxTpr_Requiredgender;
         this.gxTpr_Requiredphone = obj.gxTpr_Requiredphone;
         this.gxTpr_Requiredaddress = obj.gxTpr_Requiredaddress;
         this.gxTpr_Requiredcity = obj.gxTpr_Requiredcity;
         this.gxTpr_Requiredstate = obj.gxTpr_Requiredstate;
         this.gxTpr_Requiredpostcode = obj.gxTpr_Requiredpostcode;
         this.gxTpr_Requiredcountry = obj.gxTpr_Requiredcountry;
         this.gxTpr_Requiredlanguage = obj.gxTpr_Requiredlanguage;
         this.gxTpr_Requiredtimezone = obj.gxTpr_Requiredtimezone;
         this.gxTpr_Requiredphoto = obj.gxTpr_Requiredphoto;
         // During deserialization, XmlSerializer fills the date through
         // gxTpr_Cacheexpirationdate_Nullable, which turns a nil element into DateTime.MinValue.
         // The plain DateTime property copies that result here.
         this.gxTpr_Cacheexpirationdate = obj.gxTpr_Cacheexpirationdate;
         // The collection setters store the references they are given. This instance takes over
         // the temporary object's collection instances, and no items are copied one by one.
         this.gxTpr_Connections = obj.gxTpr_Connections;
         this.gxTpr_Properties = obj.gxTpr_Properties;
         this.gxTpr_Authentications = obj.gxTpr_Authentications;
      }

      /// <summary>
      /// Reads the element the reader is positioned on, matches its children by local name and
      /// stores each into its field. Unlike FromXml, it only touches fields whose elements appear,
      /// so absent elements keep their current values. The return value is the last reader status:
      /// positive when reading went through, or minus the pass count when a pass matched nothing.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         short GXSoapError = 1 ;
         // Remembers the opening tag's name. The loop stops when the reader reaches a node with
         // this same name that is not of type 1, which closes the record.
         sTagName = oReader.Name ;
         // When IsSimple is not 0, the loop is skipped entirely. No field changes, and the initial
         // status of 1 is returned.
         if ( ( oReader.IsSimple == 0 ) )
         {
            // Moves past the opening tag so the first comparison sees the first child. Its status
            // becomes the loop's starting GXSoapError.
            GXSoapError = oReader.Read() ;
            nOutParmCount = (short)(0) ;
            // The loop continues while the reader is not at a node named like the opening tag, or
            // is on a node of type 1. Both cases also require that the last read status is still
            // positive. A failed read or the error code set below ends it.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // Each pass starts unmatched. The ifs below run in sequence, and each successful
               // branch advances the reader, so children that appear in this same order are all
               // consumed in a single pass. A child that comes out of order is left for the next
               // pass.
               readOk = (short)(0) ;
               if ( StringUtil.StrCmp2( oReader.LocalName, "Id") )
               {
                  // Numbers are parsed by NumberUtil.Val with '.' as the decimal separator and
                  // then cast to the field's type. For example, text "42" stores 42 in the Id.
                  gxTv_SdtCacheRepository_Id = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                  // readOk is set only while the most recent read status is positive, so a branch
                  // reached after a failed read does not count as a match.
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  // Advances to the next node, so the following if tests the next child instead of
                  // this one again.
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "GUID") )
               {
                  // Text elements are stored exactly as read, with no trimming. writexml later
                  // removes trailing spaces with RTrim when it writes them out.
                  gxTv_SdtCacheRepository_Guid = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Key") )
               {
                  gxTv_SdtCacheRepository_Key = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               // The element is named NameSpace with a capital S. StrCmp2 compares against that
               // exact spelling, and writexml writes the same name.
               if ( StringUtil.StrCmp2( oReader.LocalName, "NameSpace") )
               {
                  gxTv_SdtCacheRepository_Namespace = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "DefaultAuthenticationTypeName") )
               {
                  gxTv_SdtCacheRepository_Defaultauthenticationtypename = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "GAMUnblockUserTimeout") )
               {
                  // The short timeouts go through the same parse-and-cast path as Id. Text "15"
                  // stores 15.
                  gxTv_SdtCacheRepository_Gamunblockusertimeout = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "UserEmailisUnique") )
               {
                  // Text equal to "true" or "1" gives true. Anything else, such as "false", "0" or
                  // an empty element, gives false. The resulting 1 or 0 is passed through
                  // Convert.ToBoolean, which maps non-zero to true.
                  gxTv_SdtCacheRepository_Useremailisunique = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "UserIdentification") )
               {
                  // Strings are kept whole. Unlike numbers, no conversion can fail here, so this
                  // branch always counts as a match while the read status is positive.
                  gxTv_SdtCacheRepository_Useridentification = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AllowOauthAccess") )
               {
                  gxTv_SdtCacheRepository_Allowoauthaccess = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "GenerateAuditory") )
               {
                  gxTv_SdtCacheRepository_Generateauditory = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "GenerateSessionStatistics") )
               {
                  gxTv_SdtCacheRepository_Generatesessionstatistics = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "UserActivationMethod") )
               {
                  gxTv_SdtCacheRepository_Useractivationmethod = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "UserAutomaticActivationTimeout") )
               {
                  // Parsed as a short. writexml writes this field back with a width of 4.
                  gxTv_SdtCacheRepository_Userautomaticactivationtimeout = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "UserRememberMeType") )
               {
                  gxTv_SdtCacheRepository_Userremembermetype = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "UserRememberMeTimeout") )
               {
                  gxTv_SdtCacheRepository_Userremembermetimeout = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "UserRecoveryPasswordKeyTimeout") )
               {
                  gxTv_SdtCacheRepository_Userrecoverypasswordkeytimeout = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "MinimumAmountCharactersInLogin") )
               {
                  // This counter and the two login-attempt counters below are shorts. writexml
                  // writes them with a width of 2, narrower than the timeouts.
                  gxTv_SdtCacheRepository_Minimumamountcharactersinlogin = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "LoginAttemptsToLockUser") )
               {
                  gxTv_SdtCacheRepository_Loginattemptstolockuser = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "LoginAttemptsToLockSession") )
               {
                  gxTv_SdtCacheRepository_Loginattemptstolocksession = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "UserSessionCacheTimeout") )
               {
                  // UserSessionCacheTimeout and CacheTimeout are stored as int, wider than the
                  // short timeouts above. writexml gives them a width of 6.
                  gxTv_SdtCacheRepository_Usersessioncachetimeout = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CacheTimeout") )
               {
                  gxTv_SdtCacheRepository_Cachetimeout = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AnonymousUserGUID") )
               {
                  // Stored as plain text like GUID. Neither value is checked for any particular
                  // format.
                  gxTv_SdtCacheRepository_Anonymoususerguid = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CanRegisterUsers") )
               {
                  // The boolean settings from here to RequiredPhoto all use the same "true" or "1"
                  // test.
                  gxTv_SdtCacheRepository_Canregisterusers = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "GiveAnonymousSession") )
               {
                  gxTv_SdtCacheRepository_Giveanonymoussession = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "SessionExpiresOnIPChange") )
               {
                  gxTv_SdtCacheRepository_Sessionexpiresonipchange = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "DefaultRoleId") )
               {
                  // DefaultRoleId is the only long field and is cast to long after parsing.
                  // writexml writes it with a width of 12.
                  gxTv_SdtCacheRepository_Defaultroleid = (long)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "DefaultSecurityPolicyId") )
               {
                  // Parsed into an int, like Id. writexml uses a width of 9 for both.
                  gxTv_SdtCacheRepository_Defaultsecuritypolicyid = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "EnableTracing") )
               {
                  // EnableTracing is parsed as a short number, not with the "true" or "1" test
                  // used for the boolean fields.
                  gxTv_SdtCacheRepository_Enabletracing = (short)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CanBeDeletedByAnyUser") )
               {
                  gxTv_SdtCacheRepository_Canbedeletedbyanyuser = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "RequiredPassword") )
               {
                  // The Required... flags follow one after another in this order. A document that
                  // lists them in the same order is read in one pass.
                  gxTv_SdtCacheRepository_Requiredpassword = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "RequiredEmail") )
               {
                  gxTv_SdtCacheRepository_Requiredemail = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "RequiredFirstName") )
               {
                  gxTv_SdtCacheRepository_Requiredfirstname = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "RequiredLastName") )
               {
                  gxTv_SdtCacheRepository_Requiredlastname = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "RequiredBirthday") )
               {
                  gxTv_SdtCacheRepository_Requiredbirthday = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "RequiredGender") )
               {
                  gxTv_SdtCacheRepository_Requiredgender = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "RequiredPhone") )
               {
                  gxTv_SdtCacheRepository_Requiredphone = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "RequiredAddress") )
               {
                  gxTv_SdtCacheRepository_Requiredaddress = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "RequiredCity") )
               {
                  gxTv_SdtCacheRepository_Requiredcity = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "RequiredState") )
               {
                  gxTv_SdtCacheRepository_Requiredstate = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "RequiredPostCode") )
               {
                  gxTv_SdtCacheRepository_Requiredpostcode = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "RequiredCountry") )
               {
                  gxTv_SdtCacheRepository_Requiredcountry = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "RequiredLanguage") )
               {
                  gxTv_SdtCacheRepository_Requiredlanguage = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "RequiredTimeZone") )
               {
                  gxTv_SdtCacheRepository_Requiredtimezone = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "RequiredPhoto") )
               {
                  gxTv_SdtCacheRepository_Requiredphoto = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0)) ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "CacheExpirationDate") )
               {
                  // A date of all zeros, or an element carrying an xsi:nil attribute, maps to
                  // DateTime.MinValue. writexml produces the nil form for that value, so an empty
                  // date survives a write followed by a read.
                  if ( ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 ) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtCacheRepository_Cacheexpirationdate = (DateTime)(DateTime.MinValue) ;
                  }
                  else
                  {
                     // Otherwise it cuts fixed 1-based positions out of a YYYY-MM-DDTHH:MM:SS
                     // value: year 1-4, month 6-7, day 9-10, hour 12-13, minute 15-16 and second
                     // 18-19. context.localUtil.YMDHMSToT combines the six numbers. Characters
                     // after position 19, such as a fraction or zone, are never read. The
                     // parameterless constructor does not set context, so this relies on an
                     // instance that received one.
                     gxTv_SdtCacheRepository_Cacheexpirationdate = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Connections") )
               {
                  // Creates the collection with the context, the item type name and the namespace
                  // if none exists yet. An existing collection is passed to readxmlcollection as
                  // it is.
                  if ( gxTv_SdtCacheRepository_Connections == null )
                  {
                     gxTv_SdtCacheRepository_Connections = new GxObjectCollection( context, "CacheConnectionSrv", "jalnora.security", "SdtCacheConnectionSrv", "Jalnora.Security.API.Oracle");
                  }
                  // When IsSimple is not 0 for the wrapper, readxmlcollection is not called and
                  // the collection is left as it was. A collection created just above is therefore
                  // empty.
                  if ( ( oReader.IsSimple == 0 ) )
                  {
                     // Reads the Connections wrapper with Connection items. The collection's
                     // status replaces GXSoapError, and the check below uses it to decide whether
                     // this branch counts as a match.
                     GXSoapError = gxTv_SdtCacheRepository_Connections.readxmlcollection(oReader, "Connections", "Connection");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  // After the collection has been read, the next read moves past the wrapper so
                  // later branches see the following sibling.
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Properties") )
               {
                  if ( gxTv_SdtCacheRepository_Properties == null )
                  {
                     // Created with the PropertySDT item type, so the items read below become
                     // property entries.
                     gxTv_SdtCacheRepository_Properties = new GxObjectCollection( context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
                  }
                  if ( ( oReader.IsSimple == 0 ) )
                  {
                     // Property items are read from Item child elements under a Properties
                     // wrapper, the same names writexml uses.
                     GXSoapError = gxTv_SdtCacheRepository_Properties.readxmlcollection(oReader, "Properties", "Item");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Authentications") )
               {
                  if ( gxTv_SdtCacheRepository_Authentications == null )
                  {
                     // Created with the CacheRepository.Authentication item type and read from
                     // Authentication child elements.
                     gxTv_SdtCacheRepository_Authentications = new GxObjectCollection( context, "CacheRepository.Authentication", "jalnora.security", "SdtCacheRepository_Authentication", "Jalnora.Security.API.Oracle");
                  }
                  if ( ( oReader.IsSimple == 0 ) )
                  {
                     // The status from this collection read likewise decides whether the branch
                     // counts as a match.
                     GXSoapError = gxTv_SdtCacheRepository_Authentications.readxmlcollection(oReader, "Authentications", "Authentication");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read() ;
               }
               // nOutParmCount counts passes of the loop, not elements. Several elements can be
               // consumed in one pass, so it is not a field index.
               nOutParmCount = (short)(nOutParmCount+1) ;
               // A pass in which no branch matched means the reader is on an unknown element or a
               // read failed. The raw XML at that point is appended to context.sSOAPErrMsg. For
               // example, an unknown element met on the third pass sets GXSoapError to -3. That
               // ends the loop, and -3 is returned.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) + "Message: " + oReader.ReadRawXML() ;
                  GXSoapError = (short)(nOutParmCount*-1) ;
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Writes with state included, forwarding the same name and namespace.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace  )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes the record as one element with a child per field, in the same order readxml tests
      /// them, followed by the three collections when they are not null. The output is the form
      /// readxml reads back, including the convention that a zero date is written as nil.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace  ,  bool sIncludeState  )
      {
         string sNameSpace1 ;
         // A blank or whitespace-only name falls back to CacheRepository. A blank namespace falls
         // back to jalnora.security.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "CacheRepository";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // If the namespace starts with the 10-character marker "[*:nosend]", the xmlns attribute
         // is not written on this element, and the marker is stripped so the comparisons below see
         // the bare namespace. For example, "[*:nosend]jalnora.security" has 26 characters;
         // keeping its rightmost 16 leaves "jalnora.security". The collection calls at the end
         // pass the same marker on.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
         }
         // Numbers are formatted by StringUtil.Str to a given width with zero decimals, then
         // trimmed of padding. Id uses a width of 9, so 42 is written as "42".
         oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCacheRepository_Id), 9, 0)));
         // Each child element repeats the xmlns declaration only when the enclosing namespace
         // differs. This keeps children in "jalnora.security" whatever name the root was given.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Strings are written with trailing spaces removed by RTrim. Leading spaces are kept.
         oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtCacheRepository_Guid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Key", StringUtil.RTrim( gxTv_SdtCacheRepository_Key));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("NameSpace", StringUtil.RTrim( gxTv_SdtCacheRepository_Namespace));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("DefaultAuthenticationTypeName", StringUtil.RTrim( gxTv_SdtCacheRepository_Defaultauthenticationtypename));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The short timeouts use a width of 4, so a value such as 120 is written as "120" once
         // trimmed.
         oWriter.WriteElement("GAMUnblockUserTimeout", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCacheRepository_Gamunblockusertimeout), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Booleans go through StringUtil.BoolToStr. When reading them back, readxml accepts
         // "true" or "1" as true.
         oWriter.WriteElement("UserEmailisUnique", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Useremailisunique)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("UserIdentification", StringUtil.RTrim( gxTv_SdtCacheRepository_Useridentification));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AllowOauthAccess", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Allowoauthaccess)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("GenerateAuditory", StringUtil.RTrim( gxTv_SdtCacheRepository_Generateauditory));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("GenerateSessionStatistics", StringUtil.RTrim( gxTv_SdtCacheRepository_Generatesessionstatistics));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("UserActivationMethod", StringUtil.RTrim( gxTv_SdtCacheRepository_Useractivationmethod));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("UserAutomaticActivationTimeout", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCacheRepository_Userautomaticactivationtimeout), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("UserRememberMeType", StringUtil.RTrim( gxTv_SdtCacheRepository_Userremembermetype));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("UserRememberMeTimeout", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCacheRepository_Userremembermetimeout), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("UserRecoveryPasswordKeyTimeout", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCacheRepository_Userrecoverypasswordkeytimeout), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // This counter and the two login-attempt counters use a width of 2, the narrowest of any
         // field.
         oWriter.WriteElement("MinimumAmountCharactersInLogin", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCacheRepository_Minimumamountcharactersinlogin), 2, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("LoginAttemptsToLockUser", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCacheRepository_Loginattemptstolockuser), 2, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("LoginAttemptsToLockSession", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCacheRepository_Loginattemptstolocksession), 2, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The two int timeouts use a width of 6.
         oWriter.WriteElement("UserSessionCacheTimeout", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCacheRepository_Usersessioncachetimeout), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("CacheTimeout", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCacheRepository_Cachetimeout), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AnonymousUserGUID", StringUtil.RTrim( gxTv_SdtCacheRepository_Anonymoususerguid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("CanRegisterUsers", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Canregisterusers)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("GiveAnonymousSession", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Giveanonymoussession)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("SessionExpiresOnIPChange", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Sessionexpiresonipchange)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The long DefaultRoleId uses a width of 12, the widest of any field.
         oWriter.WriteElement("DefaultRoleId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCacheRepository_Defaultroleid), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // DefaultSecurityPolicyId uses a width of 9, the same as Id.
         oWriter.WriteElement("DefaultSecurityPolicyId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCacheRepository_Defaultsecuritypolicyid), 9, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // EnableTracing is written as a number with a width of 4, not as true or false.
         oWriter.WriteElement("EnableTracing", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCacheRepository_Enabletracing), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("CanBeDeletedByAnyUser", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Canbedeletedbyanyuser)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RequiredPassword", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Requiredpassword)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RequiredEmail", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Requiredemail)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RequiredFirstName", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Requiredfirstname)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RequiredLastName", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Requiredlastname)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RequiredBirthday", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Requiredbirthday)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RequiredGender", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Requiredgender)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RequiredPhone", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Requiredphone)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RequiredAddress", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Requiredaddress)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RequiredCity", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Requiredcity)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RequiredState", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Requiredstate)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RequiredPostCode", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Requiredpostcode)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RequiredCountry", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Requiredcountry)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RequiredLanguage", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Requiredlanguage)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RequiredTimeZone", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Requiredtimezone)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RequiredPhoto", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheRepository_Requiredphoto)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The empty-date marker DateTime.MinValue is written as an element with xsi:nil set to
         // true, plus its own xsi namespace declaration, instead of a formatted value. readxml
         // turns this back into MinValue.
         if ( gxTv_SdtCacheRepository_Cacheexpirationdate == DateTime.MinValue )
         {
            oWriter.WriteStartElement("CacheExpirationDate");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            // Otherwise the date text is built by hand as YYYY-MM-DDTHH:MM:SS, with no fraction
            // and no zone. This is the layout whose positions readxml cuts apart.
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtCacheRepository_Cacheexpirationdate)), 10, 0));
            // Zero-padding takes as many "0" characters as the number is short of the width. A
            // year of 987 gives Substring("0000", 1, 1) = "0", so the year part is "0987".
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtCacheRepository_Cacheexpirationdate)), 10, 0));
            // Two-digit parts pad the same way. Month 3 becomes "03", while 12 takes
            // Substring("00", 1, 0), an empty string, and stays "12".
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtCacheRepository_Cacheexpirationdate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            // The hour, minute and second come straight from the stored DateTime. This method
            // applies no time-zone conversion.
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtCacheRepository_Cacheexpirationdate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtCacheRepository_Cacheexpirationdate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtCacheRepository_Cacheexpirationdate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            oWriter.WriteElement("CacheExpirationDate", sDateCnv);
            // The namespace attribute is added only in the formatted branch. The nil branch above
            // declares only the xsi namespace.
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         // A null collection is skipped entirely, so no Connections element appears. A non-null
         // but empty collection is still passed to writexmlcollection.
         if ( gxTv_SdtCacheRepository_Connections != null )
         {
            // When the parent already sits in "jalnora.security", the marker tells the collection
            // not to redeclare the namespace on its wrapper and items.
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
               sNameSpace1 = "[*:nosend]jalnora.security";
            }
            else
            {
               sNameSpace1 = "jalnora.security";
            }
            // The wrapper is named Connections and each item Connection, matching what readxml
            // asks readxmlcollection for.
            gxTv_SdtCacheRepository_Connections.writexmlcollection(oWriter, "Connections", sNameSpace1, "Connection", sNameSpace1);
         }
         if ( gxTv_SdtCacheRepository_Properties != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
               sNameSpace1 = "[*:nosend]jalnora.security";
            }
            else
            {
               sNameSpace1 = "jalnora.security";
            }
            // Property entries are written as Item elements under Properties, the same names
            // readxml reads.
            gxTv_SdtCacheRepository_Properties.writexmlcollection(oWriter, "Properties", sNameSpace1, "Item", sNameSpace1);
         }
         if ( gxTv_SdtCacheRepository_Authentications != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
               sNameSpace1 = "[*:nosend]jalnora.security";
            }
            else
            {
               sNameSpace1 = "jalnora.security";
            }
            // Authentication entries are written as Authentication elements under Authentications,
            // matching readxml.
            gxTv_SdtCacheRepository_Authentications.writexmlcollection(oWriter, "Authentications", sNameSpace1, "Authentication", sNameSpace1);
         }
         // Closes the record element opened by WriteStartElement at the start.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Produces the JSON form with state included.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds every field to the JSON object under the same names the XML uses, in the same order,
      /// with the collections last.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         // Numbers, booleans and strings are added as their own values. Only the date is converted
         // to text below.
         AddObjectProperty("Id", gxTv_SdtCacheRepository_Id, false);

         AddObjectProperty("GUID", gxTv_SdtCacheRepository_Guid, false);

         AddObjectProperty("Key", gxTv_SdtCacheRepository_Key, false);

         AddObjectProperty("NameSpace", gxTv_SdtCacheRepository_Namespace, false);

         AddObjectProperty("DefaultAuthenticationTypeName", gxTv_SdtCacheRepository_Defaultauthenticationtypename, false);

         AddObjectProperty("GAMUnblockUserTimeout", gxTv_SdtCacheRepository_Gamunblockusertimeout, false);

         AddObjectProperty("UserEmailisUnique", gxTv_SdtCacheRepository_Useremailisunique, false);

         AddObjectProperty("UserIdentification", gxTv_SdtCacheRepository_Useridentification, false);

         AddObjectProperty("AllowOauthAccess", gxTv_SdtCacheRepository_Allowoauthaccess, false);

         AddObjectProperty("GenerateAuditory", gxTv_SdtCacheRepository_Generateauditory, false);

         AddObjectProperty("GenerateSessionStatistics", gxTv_SdtCacheRepository_Generatesessionstatistics, false);

         AddObjectProperty("UserActivationMethod", gxTv_SdtCacheRepository_Useractivationmethod, false);

         AddObjectProperty("UserAutomaticActivationTimeout", gxTv_SdtCacheRepository_Userautomaticactivationtimeout, false);

         AddObjectProperty("UserRememberMeType", gxTv_SdtCacheRepository_Userremembermetype, false);

         AddObjectProperty("UserRememberMeTimeout", gxTv_SdtCacheRepository_Userremembermetimeout, false);

         AddObjectProperty("UserRecoveryPasswordKeyTimeout", gxTv_SdtCacheRepository_Userrecoverypasswordkeytimeout, false);

         AddObjectProperty("MinimumAmountCharactersInLogin", gxTv_SdtCacheRepository_Minimumamountcharactersinlogin, false);

         AddObjectProperty("LoginAttemptsToLockUser", gxTv_SdtCacheRepository_Loginattemptstolockuser, false);

         AddObjectProperty("LoginAttemptsToLockSession", gxTv_SdtCacheRepository_Loginattemptstolocksession, false);

         AddObjectProperty("UserSessionCacheTimeout", gxTv_SdtCacheRepository_Usersessioncachetimeout, false);

         AddObjectProperty("CacheTimeout", gxTv_SdtCacheRepository_Cachetimeout, false);

         AddObjectProperty("AnonymousUserGUID", gxTv_SdtCacheRepository_Anonymoususerguid, false);

         AddObjectProperty("CanRegisterUsers", gxTv_SdtCacheRepository_Canregisterusers, false);

         AddObjectProperty("GiveAnonymousSession", gxTv_SdtCacheRepository_Giveanonymoussession, false);

         AddObjectProperty("SessionExpiresOnIPChange", gxTv_SdtCacheRepository_Sessionexpiresonipchange, false);

         AddObjectProperty("DefaultRoleId", gxTv_SdtCacheRepository_Defaultroleid, false);

         AddObjectProperty("DefaultSecurityPolicyId", gxTv_SdtCacheRepository_Defaultsecuritypolicyid, false);

         AddObjectProperty("EnableTracing", gxTv_SdtCacheRepository_Enabletracing, false);

         AddObjectProperty("CanBeDeletedByAnyUser", gxTv_SdtCacheRepository_Canbedeletedbyanyuser, false);

         AddObjectProperty("RequiredPassword", gxTv_SdtCacheRepository_Requiredpassword, false);

         AddObjectProperty("RequiredEmail", gxTv_SdtCacheRepository_Requiredemail, false);

         AddObjectProperty("RequiredFirstName", gxTv_SdtCacheRepository_Requiredfirstname, false);

         AddObjectProperty("RequiredLastName", gxTv_SdtCacheRepository_Requiredlastname, false);

         AddObjectProperty("RequiredBirthday", gxTv_SdtCacheRepository_Requiredbirthday, false);

         AddObjectProperty("RequiredGender", gxTv_SdtCacheRepository_Requiredgender, false);

         AddObjectProperty("RequiredPhone", gxTv_SdtCacheRepository_Requiredphone, false);

         AddObjectProperty("RequiredAddress", gxTv_SdtCacheRepository_Requiredaddress, false);

         AddObjectProperty("RequiredCity", gxTv_SdtCacheRepository_Requiredcity, false);

         AddObjectProperty("RequiredState", gxTv_SdtCacheRepository_Requiredstate, false);

         AddObjectProperty("RequiredPostCode", gxTv_SdtCacheRepository_Requiredpostcode, false);

         AddObjectProperty("RequiredCountry", gxTv_SdtCacheRepository_Requiredcountry, false);

         AddObjectProperty("RequiredLanguage", gxTv_SdtCacheRepository_Requiredlanguage, false);

         AddObjectProperty("RequiredTimeZone", gxTv_SdtCacheRepository_Requiredtimezone, false);

         AddObjectProperty("RequiredPhoto", gxTv_SdtCacheRepository_Requiredphoto, false);

         // Unlike writexml, there is no null form here. DateTime.MinValue is formatted like any
         // other date, with year 1 padded to "0001" and month and day to "01", so an unset date
         // appears as a formatted value rather than as null.
         datetime_STZ = gxTv_SdtCacheRepository_Cacheexpirationdate;
         sDateCnv = "";
         // These steps repeat the writexml date formatting on the copy: each part is trimmed and
         // then left-padded with zeros to 4 or 2 digits.
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("CacheExpirationDate", sDateCnv, false);

         // Null collections are left out of the JSON. A collection that a getter has created, even
         // an empty one, is included.
         if ( gxTv_SdtCacheRepository_Connections != null )
         {
            AddObjectProperty("Connections", gxTv_SdtCacheRepository_Connections, false);
         }
         if ( gxTv_SdtCacheRepository_Properties != null )
         {
            AddObjectProperty("Properties", gxTv_SdtCacheRepository_Properties, false);
         }
         if ( gxTv_SdtCacheRepository_Authentications != null )
         {
            AddObjectProperty("Authentications", gxTv_SdtCacheRepository_Authentications, false);
         }
      }

      /// <summary>
      /// The gxTpr_ properties are what XmlSerializer sees. SoapElement and XmlElement give each
      /// one the same element name that readxml and writexml use, so both XML paths agree on names.
      /// </summary>
      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public int gxTpr_Id
      {
         get {
            return gxTv_SdtCacheRepository_Id ;
         }

         set {
            // Setters store the value as given, with no range or null check.
            gxTv_SdtCacheRepository_Id = (int)(value);
         }

      }

      [SoapElement(ElementName="GUID")]
      [XmlElement(ElementName="GUID")]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtCacheRepository_Guid ;
         }

         set {
            // Strings are stored untrimmed. Only writexml trims them, and only at the end.
            gxTv_SdtCacheRepository_Guid = (string)(value);
         }

      }

      [SoapElement(ElementName="Key")]
      [XmlElement(ElementName="Key")]
      public string gxTpr_Key
      {
         get {
            return gxTv_SdtCacheRepository_Key ;
         }

         set {
            gxTv_SdtCacheRepository_Key = (string)(value);
         }

      }

      [SoapElement(ElementName="NameSpace")]
      [XmlElement(ElementName="NameSpace")]
      public string gxTpr_Namespace
      {
         get {
            return gxTv_SdtCacheRepository_Namespace ;
         }

         set {
            gxTv_SdtCacheRepository_Namespace = (string)(value);
         }

      }

      [SoapElement(ElementName="DefaultAuthenticationTypeName")]
      [XmlElement(ElementName="DefaultAuthenticationTypeName")]
      public string gxTpr_Defaultauthenticationtypename
      {
         get {
            return gxTv_SdtCacheRepository_Defaultauthenticationtypename ;
         }

         set {
            gxTv_SdtCacheRepository_Defaultauthenticationtypename = (string)(value);
         }

      }

      [SoapElement(ElementName="GAMUnblockUserTimeout")]
      [XmlElement(ElementName="GAMUnblockUserTimeout")]
      public short gxTpr_Gamunblockusertimeout
      {
         get {
            return gxTv_SdtCacheRepository_Gamunblockusertimeout ;
         }

         set {
            gxTv_SdtCacheRepository_Gamunblockusertimeout = (short)(value);
         }

      }

      /// <summary>
      /// Through XmlSerializer, bool elements follow XML Schema boolean text, accepting true,
      /// false, 1 or 0. readxml instead applies its own "true" or "1" test.
      /// </summary>
      [SoapElement(ElementName="UserEmailisUnique")]
      [XmlElement(ElementName="UserEmailisUnique")]
      public bool gxTpr_Useremailisunique
      {
         get {
            return gxTv_SdtCacheRepository_Useremailisunique ;
         }

         set {
            gxTv_SdtCacheRepository_Useremailisunique = (bool)(value);
         }

      }

      [SoapElement(ElementName="UserIdentification")]
      [XmlElement(ElementName="UserIdentification")]
      public string gxTpr_Useridentification
      {
         get {
            return gxTv_SdtCacheRepository_Useridentification ;
         }

         set {
            gxTv_SdtCacheRepository_Useridentification = (string)(value);
         }

      }

      [SoapElement(ElementName="AllowOauthAccess")]
      [XmlElement(ElementName="AllowOauthAccess")]
      public bool gxTpr_Allowoauthaccess
      {
         get {
            return gxTv_SdtCacheRepository_Allowoauthaccess ;
         }

         set {
            gxTv_SdtCacheRepository_Allowoauthaccess = (bool)(value);
         }

      }

      [SoapElement(ElementName="GenerateAuditory")]
      [XmlElement(ElementName="GenerateAuditory")]
      public string gxTpr_Generateauditory
      {
         get {
            return gxTv_SdtCacheRepository_Generateauditory ;
         }

         set {
            gxTv_SdtCacheRepository_Generateauditory = (string)(value);
         }

      }

      [SoapElement(ElementName="GenerateSessionStatistics")]
      [XmlElement(ElementName="GenerateSessionStatistics")]
      public string gxTpr_Generatesessionstatistics
      {
         get {
            return gxTv_SdtCacheRepository_Generatesessionstatistics ;
         }

         set {
            gxTv_SdtCacheRepository_Generatesessionstatistics = (string)(value);
         }

      }

      [SoapElement(ElementName="UserActivationMethod")]
      [XmlElement(ElementName="UserActivationMethod")]
      public string gxTpr_Useractivationmethod
      {
         get {
            return gxTv_SdtCacheRepository_Useractivationmethod ;
         }

         set {
            gxTv_SdtCacheRepository_Useractivationmethod = (string)(value);
         }

      }

      [SoapElement(ElementName="UserAutomaticActivationTimeout")]
      [XmlElement(ElementName="UserAutomaticActivationTimeout")]
      public short gxTpr_Userautomaticactivationtimeout
      {
         get {
            return gxTv_SdtCacheRepository_Userautomaticactivationtimeout ;
         }

         set {
            gxTv_SdtCacheRepository_Userautomaticactivationtimeout = (short)(value);
         }

      }

      [SoapElement(ElementName="UserRememberMeType")]
      [XmlElement(ElementName="UserRememberMeType")]
      public string gxTpr_Userremembermetype
      {
         get {
            return gxTv_SdtCacheRepository_Userremembermetype ;
         }

         set {
            gxTv_SdtCacheRepository_Userremembermetype = (string)(value);
         }

      }

      [SoapElement(ElementName="UserRememberMeTimeout")]
      [XmlElement(ElementName="UserRememberMeTimeout")]
      public short gxTpr_Userremembermetimeout
      {
         get {
            return gxTv_SdtCacheRepository_Userremembermetimeout ;
         }

         set {
            gxTv_SdtCacheRepository_Userremembermetimeout = (short)(value);
         }

      }

      [SoapElement(ElementName="UserRecoveryPasswordKeyTimeout")]
      [XmlElement(ElementName="UserRecoveryPasswordKeyTimeout")]
      public short gxTpr_Userrecoverypasswordkeytimeout
      {
         get {
            return gxTv_SdtCacheRepository_Userrecoverypasswordkeytimeout ;
         }

         set {
            gxTv_SdtCacheRepository_Userrecoverypasswordkeytimeout = (short)(value);
         }

      }

      [SoapElement(ElementName="MinimumAmountCharactersInLogin")]
      [XmlElement(ElementName="MinimumAmountCharactersInLogin")]
      public short gxTpr_Minimumamountcharactersinlogin
      {
         get {
            return gxTv_SdtCacheRepository_Minimumamountcharactersinlogin ;
         }

         set {
            gxTv_SdtCacheRepository_Minimumamountcharactersinlogin = (short)(value);
         }

      }

      [SoapElement(ElementName="LoginAttemptsToLockUser")]
      [XmlElement(ElementName="LoginAttemptsToLockUser")]
      public short gxTpr_Loginattemptstolockuser
      {
         get {
            return gxTv_SdtCacheRepository_Loginattemptstolockuser ;
         }

         set {
            gxTv_SdtCacheRepository_Loginattemptstolockuser = (short)(value);
         }

      }

      [SoapElement(ElementName="LoginAttemptsToLockSession")]
      [XmlElement(ElementName="LoginAttemptsToLockSession")]
      public short gxTpr_Loginattemptstolocksession
      {
         get {
            return gxTv_SdtCacheRepository_Loginattemptstolocksession ;
         }

         set {
            gxTv_SdtCacheRepository_Loginattemptstolocksession = (short)(value);
         }

      }

      /// <summary>
      /// An int property, unlike the short timeouts. It holds values beyond the short range, and
      /// writexml gives it a width of 6.
      /// </summary>
      [SoapElement(ElementName="UserSessionCacheTimeout")]
      [XmlElement(ElementName="UserSessionCacheTimeout")]
      public int gxTpr_Usersessioncachetimeout
      {
         get {
            return gxTv_SdtCacheRepository_Usersessioncachetimeout ;
         }

         set {
            gxTv_SdtCacheRepository_Usersessioncachetimeout = (int)(value);
         }

      }

      [SoapElement(ElementName="CacheTimeout")]
      [XmlElement(ElementName="CacheTimeout")]
      public int gxTpr_Cachetimeout
      {
         get {
            return gxTv_SdtCacheRepository_Cachetimeout ;
         }

         set {
            gxTv_SdtCacheRepository_Cachetimeout = (int)(value);
         }

      }

      [SoapElement(ElementName="AnonymousUserGUID")]
      [XmlElement(ElementName="AnonymousUserGUID")]
      public string gxTpr_Anonymoususerguid
      {
         get {
            return gxTv_SdtCacheRepository_Anonymoususerguid ;
         }

         set {
            gxTv_SdtCacheRepository_Anonymoususerguid = (string)(value);
         }

      }

      [SoapElement(ElementName="CanRegisterUsers")]
      [XmlElement(ElementName="CanRegisterUsers")]
      public bool gxTpr_Canregisterusers
      {
         get {
            return gxTv_SdtCacheRepository_Canregisterusers ;
         }

         set {
            gxTv_SdtCacheRepository_Canregisterusers = (bool)(value);
         }

      }

      [SoapElement(ElementName="GiveAnonymousSession")]
      [XmlElement(ElementName="GiveAnonymousSession")]
      public bool gxTpr_Giveanonymoussession
      {
         get {
            return gxTv_SdtCacheRepository_Giveanonymoussession ;
         }

         set {
            gxTv_SdtCacheRepository_Giveanonymoussession = (bool)(value);
         }

      }

      [SoapElement(ElementName="SessionExpiresOnIPChange")]
      [XmlElement(ElementName="SessionExpiresOnIPChange")]
      public bool gxTpr_Sessionexpiresonipchange
      {
         get {
            return gxTv_SdtCacheRepository_Sessionexpiresonipchange ;
         }

         set {
            gxTv_SdtCacheRepository_Sessionexpiresonipchange = (bool)(value);
         }

      }

      /// <summary>
      /// A long property, the only one in the class.
      /// </summary>
      [SoapElement(ElementName="DefaultRoleId")]
      [XmlElement(ElementName="DefaultRoleId")]
      public long gxTpr_Defaultroleid
      {
         get {
            return gxTv_SdtCacheRepository_Defaultroleid ;
         }

         set {
            gxTv_SdtCacheRepository_Defaultroleid = (long)(value);
         }

      }

      [SoapElement(ElementName="DefaultSecurityPolicyId")]
      [XmlElement(ElementName="DefaultSecurityPolicyId")]
      public int gxTpr_Defaultsecuritypolicyid
      {
         get {
            return gxTv_SdtCacheRepository_Defaultsecuritypolicyid ;
         }

         set {
            gxTv_SdtCacheRepository_Defaultsecuritypolicyid = (int)(value);
         }

      }

      [SoapElement(ElementName="EnableTracing")]
      [XmlElement(ElementName="EnableTracing")]
      public short gxTpr_Enabletracing
      {
         get {
            return gxTv_SdtCacheRepository_Enabletracing ;
         }

         set {
            gxTv_SdtCacheRepository_Enabletracing = (short)(value);
         }

      }

      [SoapElement(ElementName="CanBeDeletedByAnyUser")]
      [XmlElement(ElementName="CanBeDeletedByAnyUser")]
      public bool gxTpr_Canbedeletedbyanyuser
      {
         get {
            return gxTv_SdtCacheRepository_Canbedeletedbyanyuser ;
         }

         set {
            gxTv_SdtCacheRepository_Canbedeletedbyanyuser = (bool)(value);
         }

      }

      [SoapElement(ElementName="RequiredPassword")]
      [XmlElement(ElementName="RequiredPassword")]
      public bool gxTpr_Requiredpassword
      {
         get {
            return gxTv_SdtCacheRepository_Requiredpassword ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredpassword = (bool)(value);
         }

      }

      [SoapElement(ElementName="RequiredEmail")]
      [XmlElement(ElementName="RequiredEmail")]
      public bool gxTpr_Requiredemail
      {
         get {
            return gxTv_SdtCacheRepository_Requiredemail ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredemail = (bool)(value);
         }

      }

      [SoapElement(ElementName="RequiredFirstName")]
      [XmlElement(ElementName="RequiredFirstName")]
      public bool gxTpr_Requiredfirstname
      {
         get {
            return gxTv_SdtCacheRepository_Requiredfirstname ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredfirstname = (bool)(value);
         }

      }

      [SoapElement(ElementName="RequiredLastName")]
      [XmlElement(ElementName="RequiredLastName")]
      public bool gxTpr_Requiredlastname
      {
         get {
            return gxTv_SdtCacheRepository_Requiredlastname ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredlastname = (bool)(value);
         }

      }

      [SoapElement(ElementName="RequiredBirthday")]
      [XmlElement(ElementName="RequiredBirthday")]
      public bool gxTpr_Requiredbirthday
      {
         get {
            return gxTv_SdtCacheRepository_Requiredbirthday ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredbirthday = (bool)(value);
         }

      }

      [SoapElement(ElementName="RequiredGender")]
      [XmlElement(ElementName="RequiredGender")]
      public bool gxTpr_Requiredgender
      {
         get {
            return gxTv_SdtCacheRepository_Requiredgender ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredgender = (bool)(value);
         }

      }

      [SoapElement(ElementName="RequiredPhone")]
      [XmlElement(ElementName="RequiredPhone")]
      public bool gxTpr_Requiredphone
      {
         get {
            return gxTv_SdtCacheRepository_Requiredphone ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredphone = (bool)(value);
         }

      }

      [SoapElement(ElementName="RequiredAddress")]
      [XmlElement(ElementName="RequiredAddress")]
      public bool gxTpr_Requiredaddress
      {
         get {
            return gxTv_SdtCacheRepository_Requiredaddress ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredaddress = (bool)(value);
         }

      }

      [SoapElement(ElementName="RequiredCity")]
      [XmlElement(ElementName="RequiredCity")]
      public bool gxTpr_Requiredcity
      {
         get {
            return gxTv_SdtCacheRepository_Requiredcity ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredcity = (bool)(value);
         }

      }

      [SoapElement(ElementName="RequiredState")]
      [XmlElement(ElementName="RequiredState")]
      public bool gxTpr_Requiredstate
      {
         get {
            return gxTv_SdtCacheRepository_Requiredstate ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredstate = (bool)(value);
         }

      }

      [SoapElement(ElementName="RequiredPostCode")]
      [XmlElement(ElementName="RequiredPostCode")]
      public bool gxTpr_Requiredpostcode
      {
         get {
            return gxTv_SdtCacheRepository_Requiredpostcode ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredpostcode = (bool)(value);
         }

      }

      [SoapElement(ElementName="RequiredCountry")]
      [XmlElement(ElementName="RequiredCountry")]
      public bool gxTpr_Requiredcountry
      {
         get {
            return gxTv_SdtCacheRepository_Requiredcountry ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredcountry = (bool)(value);
         }

      }

      [SoapElement(ElementName="RequiredLanguage")]
      [XmlElement(ElementName="RequiredLanguage")]
      public bool gxTpr_Requiredlanguage
      {
         get {
            return gxTv_SdtCacheRepository_Requiredlanguage ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredlanguage = (bool)(value);
         }

      }

      [SoapElement(ElementName="RequiredTimeZone")]
      [XmlElement(ElementName="RequiredTimeZone")]
      public bool gxTpr_Requiredtimezone
      {
         get {
            return gxTv_SdtCacheRepository_Requiredtimezone ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredtimezone = (bool)(value);
         }

      }

      [SoapElement(ElementName="RequiredPhoto")]
      [XmlElement(ElementName="RequiredPhoto")]
      public bool gxTpr_Requiredphoto
      {
         get {
            return gxTv_SdtCacheRepository_Requiredphoto ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredphoto = (bool)(value);
         }

      }

      /// <summary>
      /// This is the XML-facing view of the date. XmlSerializer reads and writes this string
      /// property, while code uses gxTpr_Cacheexpirationdate, which is hidden from serialization.
      /// </summary>
      [SoapElement(ElementName="CacheExpirationDate" )]
      [XmlElement(ElementName="CacheExpirationDate" , IsNullable=true )]
      public string gxTpr_Cacheexpirationdate_Nullable
      {
         get {
            // The empty marker becomes null, which IsNullable=true writes as an xsi:nil element.
            // That is the same form writexml produces.
            if ( gxTv_SdtCacheRepository_Cacheexpirationdate == DateTime.MinValue)
               return null ;
            // Any other value is turned into text by GxDatetimeString.
            return new GxDatetimeString(gxTv_SdtCacheRepository_Cacheexpirationdate).value ;
         }

         set {
            // A null or GxDatetimeString.NullValue maps back to DateTime.MinValue. Anything else
            // goes through DateTime.Parse, which throws FormatException for text it cannot read.
            if (value == null || (value==GxDatetimeString.NullValue) )
               gxTv_SdtCacheRepository_Cacheexpirationdate = (DateTime)(DateTime.MinValue);
            else
               gxTv_SdtCacheRepository_Cacheexpirationdate = DateTime.Parse(value);
         }

      }

      /// <summary>
      /// Hidden from both serializers. FromXml copies the date through this property after the
      /// nullable one has been filled.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cacheexpirationdate
      {
         get {
            return gxTv_SdtCacheRepository_Cacheexpirationdate ;
         }

         set {
            gxTv_SdtCacheRepository_Cacheexpirationdate = (DateTime)(value);
         }

      }

      /// <summary>
      /// This is the serializer-facing view of the connections. The two XmlArrayItem entries let
      /// items named either Connection or CacheConnectionSrv be read; the second name maps to the
      /// empty subclass declared near the end of the class.
      /// </summary>
      [SoapElement(ElementName="Connections")]
      [XmlArray(ElementName="Connections")]
      [XmlArrayItem(Type=typeof(SdtCacheConnectionSrv), ElementName="Connection" , Namespace="jalnora.security" , IsNullable=false ) ]
      [XmlArrayItem(Type=typeof( gxTv_SdtCacheRepository_Connections_SdtCacheConnectionSrv_80compatibility ), ElementName="CacheConnectionSrv"  , Namespace="jalnora.security" , IsNullable=false )]
      public GxObjectCollection gxTpr_Connections_GxObjectCollection
      {
         get {
            // Reading this property creates an empty collection. Once serialization has touched
            // it, the field is no longer null, and writexml and ToJSON will include it.
            if ( gxTv_SdtCacheRepository_Connections == null )
            {
               gxTv_SdtCacheRepository_Connections = new GxObjectCollection( context, "CacheConnectionSrv", "jalnora.security", "SdtCacheConnectionSrv", "Jalnora.Security.API.Oracle");
            }
            return (GxObjectCollection)gxTv_SdtCacheRepository_Connections ;
         }

         set {
            if ( gxTv_SdtCacheRepository_Connections == null )
            {
               gxTv_SdtCacheRepository_Connections = new GxObjectCollection( context, "CacheConnectionSrv", "jalnora.security", "SdtCacheConnectionSrv", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtCacheRepository_Connections = (GxObjectCollection)(value);
         }

      }

      /// <summary>
      /// This is the code-facing view of the connections. Its getter creates an empty collection
      /// when the field is null, so any read through it makes writexml and ToJSON emit the
      /// collection. Use the IsNull method to test the field without creating anything.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Connections
      {
         get {
            if ( gxTv_SdtCacheRepository_Connections == null )
            {
               gxTv_SdtCacheRepository_Connections = new GxObjectCollection( context, "CacheConnectionSrv", "jalnora.security", "SdtCacheConnectionSrv", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtCacheRepository_Connections ;
         }

         set {
            // Assigning null here is accepted and has the same effect as SetNull, until the getter
            // is read again.
            gxTv_SdtCacheRepository_Connections = (IGxCollection)(value);
         }

      }

      /// <summary>
      /// Drops the collection, so writexml and ToJSON leave Connections out. The next getter call
      /// starts a new, empty collection.
      /// </summary>
      public void gxTv_SdtCacheRepository_Connections_SetNull( )
      {
         gxTv_SdtCacheRepository_Connections = null;
         return  ;
      }

      /// <summary>
      /// Tests the field directly, without the lazy creation that both getters perform.
      /// </summary>
      public bool gxTv_SdtCacheRepository_Connections_IsNull( )
      {
         if ( gxTv_SdtCacheRepository_Connections == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Items named either Item or PropertySDT are accepted during deserialization.
      /// </summary>
      [SoapElement(ElementName="Properties")]
      [XmlArray(ElementName="Properties")]
      [XmlArrayItem(Type=typeof(SdtPropertySDT), ElementName="Item" , Namespace="jalnora.security" , IsNullable=false ) ]
      [XmlArrayItem(Type=typeof( gxTv_SdtCacheRepository_Properties_SdtPropertySDT_80compatibility ), ElementName="PropertySDT"  , Namespace="jalnora.security" , IsNullable=false )]
      public GxObjectCollection gxTpr_Properties_GxObjectCollection
      {
         get {
            if ( gxTv_SdtCacheRepository_Properties == null )
            {
               // Created with the same arguments as in readxml, so the collection is configured
               // the same way whichever path creates it first.
               gxTv_SdtCacheRepository_Properties = new GxObjectCollection( context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
            }
            return (GxObjectCollection)gxTv_SdtCacheRepository_Properties ;
         }

         set {
            if ( gxTv_SdtCacheRepository_Properties == null )
            {
               gxTv_SdtCacheRepository_Properties = new GxObjectCollection( context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtCacheRepository_Properties = (GxObjectCollection)(value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Properties
      {
         // Like the connections getter, reading this creates an empty collection, so a later
         // writexml or ToJSON includes Properties.
         get {
            if ( gxTv_SdtCacheRepository_Properties == null )
            {
               gxTv_SdtCacheRepository_Properties = new GxObjectCollection( context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtCacheRepository_Properties ;
         }

         set {
            gxTv_SdtCacheRepository_Properties = (IGxCollection)(value);
         }

      }

      /// <summary>
      /// Drops the properties collection, so writexml and ToJSON leave it out.
      /// </summary>
      public void gxTv_SdtCacheRepository_Properties_SetNull( )
      {
         gxTv_SdtCacheRepository_Properties = null;
         return  ;
      }

      /// <summary>
      /// Reports whether the field is null without creating a collection.
      /// </summary>
      public bool gxTv_SdtCacheRepository_Properties_IsNull( )
      {
         if ( gxTv_SdtCacheRepository_Properties == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Items named either Authentication or CacheRepository.Authentication are accepted during
      /// deserialization.
      /// </summary>
      [SoapElement(ElementName="Authentications")]
      [XmlArray(ElementName="Authentications")]
      [XmlArrayItem(Type=typeof(SdtCacheRepository_Authentication), ElementName="Authentication" , IsNullable=false ) ]
      [XmlArrayItem(Type=typeof( gxTv_SdtCacheRepository_Authentications_SdtCacheRepository_Authentication_80compatibility ), ElementName="CacheRepository.Authentication"  , IsNullable=false )]
      public GxObjectCollection gxTpr_Authentications_GxObjectCollection
      {
         get {
            if ( gxTv_SdtCacheRepository_Authentications == null )
            {
               gxTv_SdtCacheRepository_Authentications = new GxObjectCollection( context, "CacheRepository.Authentication", "jalnora.security", "SdtCacheRepository_Authentication", "Jalnora.Security.API.Oracle");
            }
            return (GxObjectCollection)gxTv_SdtCacheRepository_Authentications ;
         }

         set {
            if ( gxTv_SdtCacheRepository_Authentications == null )
            {
               gxTv_SdtCacheRepository_Authentications = new GxObjectCollection( context, "CacheRepository.Authentication", "jalnora.security", "SdtCacheRepository_Authentication", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtCacheRepository_Authentications = (GxObjectCollection)(value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Authentications
      {
         // Reading this getter creates an empty authentications collection if none exists, so a
         // later writexml or ToJSON includes it.
         get {
            if ( gxTv_SdtCacheRepository_Authentications == null )
            {
               gxTv_SdtCacheRepository_Authentications = new GxObjectCollection( context, "CacheRepository.Authentication", "jalnora.security", "SdtCacheRepository_Authentication", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtCacheRepository_Authentications ;
         }

         set {
            gxTv_SdtCacheRepository_Authentications = (IGxCollection)(value);
         }

      }

      /// <summary>
      /// Drops the authentications collection, so writexml and ToJSON leave it out.
      /// </summary>
      public void gxTv_SdtCacheRepository_Authentications_SetNull( )
      {
         gxTv_SdtCacheRepository_Authentications = null;
         return  ;
      }

      /// <summary>
      /// Reports whether the field is null without the side effect of the getters.
      /// </summary>
      public bool gxTv_SdtCacheRepository_Authentications_IsNull( )
      {
         if ( gxTv_SdtCacheRepository_Authentications == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Sets the defaults for an instance built with a context: empty strings, the MinValue date,
      /// false for UserEmailisUnique, and non-zero values for five short fields. Fields not named
      /// here, such as the other booleans, Id and the collections, keep their C# defaults of false,
      /// 0 and null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCacheRepository_Guid = "";
         gxTv_SdtCacheRepository_Key = "";
         gxTv_SdtCacheRepository_Namespace = "";
         gxTv_SdtCacheRepository_Defaultauthenticationtypename = "";
         gxTv_SdtCacheRepository_Useridentification = "";
         gxTv_SdtCacheRepository_Generateauditory = "";
         gxTv_SdtCacheRepository_Generatesessionstatistics = "";
         gxTv_SdtCacheRepository_Useractivationmethod = "";
         gxTv_SdtCacheRepository_Userremembermetype = "";
         gxTv_SdtCacheRepository_Anonymoususerguid = "";
         gxTv_SdtCacheRepository_Cacheexpirationdate = (DateTime)(DateTime.MinValue);
         gxTv_SdtCacheRepository_Useremailisunique = false;
         // FromXml does not reproduce these five starting values, because its temporary object
         // comes from the parameterless constructor.
         gxTv_SdtCacheRepository_Userautomaticactivationtimeout = 36;
         gxTv_SdtCacheRepository_Userrecoverypasswordkeytimeout = 120;
         gxTv_SdtCacheRepository_Minimumamountcharactersinlogin = 3;
         gxTv_SdtCacheRepository_Loginattemptstolockuser = 8;
         gxTv_SdtCacheRepository_Loginattemptstolocksession = 10;
         // The scratch strings used by readxml and the date formatting are reset here as well.
         sTagName = "";
         sDateCnv = "";
         sNumToPad = "";
         datetime_STZ = (DateTime)(DateTime.MinValue);
         return  ;
      }

      /// <summary>
      /// Adds no members to SdtCacheConnectionSrv. It serves as the second XmlArrayItem type, so
      /// XmlSerializer can map items named CacheConnectionSrv under Connections to the connection
      /// type.
      /// </summary>
      public class gxTv_SdtCacheRepository_Connections_SdtCacheConnectionSrv_80compatibility :  SdtCacheConnectionSrv
      {
         public gxTv_SdtCacheRepository_Connections_SdtCacheConnectionSrv_80compatibility( ) : base()
         {
         }

      }

      /// <summary>
      /// Adds no members to SdtPropertySDT. It lets items named PropertySDT under Properties be
      /// deserialized.
      /// </summary>
      public class gxTv_SdtCacheRepository_Properties_SdtPropertySDT_80compatibility :  SdtPropertySDT
      {
         public gxTv_SdtCacheRepository_Properties_SdtPropertySDT_80compatibility( ) : base()
         {
         }

      }

      /// <summary>
      /// Adds no members to SdtCacheRepository_Authentication. It lets items named
      /// CacheRepository.Authentication under Authentications be deserialized.
      /// </summary>
      public class gxTv_SdtCacheRepository_Authentications_SdtCacheRepository_Authentication_80compatibility :  SdtCacheRepository_Authentication
      {
         public gxTv_SdtCacheRepository_Authentications_SdtCacheRepository_Authentication_80compatibility( ) : base()
         {
         }

      }

      /// <summary>
      /// Static, so one name table is shared by every instance. JsonMap creates it on first use.
      /// </summary>
      private static Hashtable mapper;

      /// <summary>
      /// readOk and nOutParmCount are instance fields rather than locals. They hold readxml's
      /// per-pass match flag and pass count.
      /// </summary>
      protected short readOk;

      protected short nOutParmCount;

      /// <summary>
      /// These are the backing fields for the gxTpr_ properties. Their int, short and long types
      /// set the range each value can hold and match the widths writexml uses to format them.
      /// </summary>
      protected int gxTv_SdtCacheRepository_Id;

      protected int gxTv_SdtCacheRepository_Usersessioncachetimeout;

      protected int gxTv_SdtCacheRepository_Cachetimeout;

      protected int gxTv_SdtCacheRepository_Defaultsecuritypolicyid;

      protected short gxTv_SdtCacheRepository_Gamunblockusertimeout;

      protected short gxTv_SdtCacheRepository_Userautomaticactivationtimeout;

      protected short gxTv_SdtCacheRepository_Userremembermetimeout;

      protected short gxTv_SdtCacheRepository_Userrecoverypasswordkeytimeout;

      protected short gxTv_SdtCacheRepository_Minimumamountcharactersinlogin;

      protected short gxTv_SdtCacheRepository_Loginattemptstolockuser;

      protected short gxTv_SdtCacheRepository_Loginattemptstolocksession;

      protected short gxTv_SdtCacheRepository_Enabletracing;

      protected long gxTv_SdtCacheRepository_Defaultroleid;

      /// <summary>
      /// These are the boolean backing fields. They start false, and the readers and setters change
      /// them.
      /// </summary>
      protected bool gxTv_SdtCacheRepository_Useremailisunique;

      protected bool gxTv_SdtCacheRepository_Allowoauthaccess;

      protected bool gxTv_SdtCacheRepository_Canregisterusers;

      protected bool gxTv_SdtCacheRepository_Giveanonymoussession;

      protected bool gxTv_SdtCacheRepository_Sessionexpiresonipchange;

      protected bool gxTv_SdtCacheRepository_Canbedeletedbyanyuser;

      protected bool gxTv_SdtCacheRepository_Requiredpassword;

      protected bool gxTv_SdtCacheRepository_Requiredemail;

      protected bool gxTv_SdtCacheRepository_Requiredfirstname;

      protected bool gxTv_SdtCacheRepository_Requiredlastname;

      protected bool gxTv_SdtCacheRepository_Requiredbirthday;

      protected bool gxTv_SdtCacheRepository_Requiredgender;

      protected bool gxTv_SdtCacheRepository_Requiredphone;

      protected bool gxTv_SdtCacheRepository_Requiredaddress;

      protected bool gxTv_SdtCacheRepository_Requiredcity;

      protected bool gxTv_SdtCacheRepository_Requiredstate;

      protected bool gxTv_SdtCacheRepository_Requiredpostcode;

      protected bool gxTv_SdtCacheRepository_Requiredcountry;

      protected bool gxTv_SdtCacheRepository_Requiredlanguage;

      protected bool gxTv_SdtCacheRepository_Requiredtimezone;

      protected bool gxTv_SdtCacheRepository_Requiredphoto;

      /// <summary>
      /// These are the string backing fields. Both constructors set them to empty strings, so they
      /// start non-null.
      /// </summary>
      protected string gxTv_SdtCacheRepository_Guid;

      protected string gxTv_SdtCacheRepository_Key;

      protected string gxTv_SdtCacheRepository_Namespace;

      protected string gxTv_SdtCacheRepository_Defaultauthenticationtypename;

      protected string gxTv_SdtCacheRepository_Useridentification;

      protected string gxTv_SdtCacheRepository_Generateauditory;

      protected string gxTv_SdtCacheRepository_Generatesessionstatistics;

      protected string gxTv_SdtCacheRepository_Useractivationmethod;

      protected string gxTv_SdtCacheRepository_Userremembermetype;

      protected string gxTv_SdtCacheRepository_Anonymoususerguid;

      /// <summary>
      /// Holds readxml's opening tag name across the loop.
      /// </summary>
      protected string sTagName;

      /// <summary>
      /// sDateCnv and sNumToPad are scratch buffers that writexml and ToJSON share while building
      /// date text.
      /// </summary>
      protected string sDateCnv;

      protected string sNumToPad;

      /// <summary>
      /// The stored date. DateTime.MinValue means no date.
      /// </summary>
      protected DateTime gxTv_SdtCacheRepository_Cacheexpirationdate;

      /// <summary>
      /// A copy of the date that ToJSON formats.
      /// </summary>
      protected DateTime datetime_STZ;

      /// <summary>
      /// The ObjectCollection attribute records each collection's item type. These fields start
      /// null, and the getters or readxml create them on demand.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtCacheConnectionSrv ))]
      protected IGxCollection gxTv_SdtCacheRepository_Connections=null ;

      [ObjectCollection(ItemType=typeof( SdtPropertySDT ))]
      protected IGxCollection gxTv_SdtCacheRepository_Properties=null ;

      [ObjectCollection(ItemType=typeof( SdtCacheRepository_Authentication ))]
      protected IGxCollection gxTv_SdtCacheRepository_Authentications=null ;
   }

}
