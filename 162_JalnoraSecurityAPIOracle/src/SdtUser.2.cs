/*
 * Holds one user record as public properties that XmlSerializer can read and write, and can reload
 * itself in place from an XML string. The properties form three parallel groups: plain values, a
 * same-named "_Z" twin for most of them, and short "_N" values for the ones that have an "_N"
 * form, plus Mode, Initialized and an Attribute collection. FromXml builds a serializer for the
 * runtime type, reads a fresh object, then assigns every property declared in this class from it
 * onto this instance. Reading and writing agree only through the XmlElement names and the
 * "jalnora.security" namespace, so those strings, not the property names, decide which XML fields
 * fill which property.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Utils;

namespace Jalnora.Security.API {
/// <summary>
/// XmlInclude registers SdtUser_Attribute with XmlSerializer, so the serializer built for this
/// class can also handle instances of that type where a member's declared type is a base of it;
/// without it, such instances make serialization fail.
/// </summary>
[XmlInclude(typeof(SdtUser_Attribute))]
[XmlType(TypeName=@"User" , Namespace=@"jalnora.security")]
[Serializable]
[XmlSerializerFormat]
[XmlRoot(ElementName="User")]
public class SdtUser : GxSilentTrnSdt, IRequiresSessionState
{
   /// <summary>
   /// Loads this instance from an XML string by deserializing a second SdtUser and copying its
   /// properties onto this one, so references other code holds to this object stay valid. The name
   /// argument is not used here; the root element is taken from XmlRoot and the namespace is always
   /// "jalnora.security".
   /// </summary>
   public override void FromXml( String s ,  String name)
   {
      // Whitespace-only input such as "   " returns here and leaves every property as it was. The
      // string must be non-null, because Trim is called on it directly.
      if ( s.Trim().Length == 0 )
         return;
      // Deserializing into a separate object first means a malformed document throws before any
      // property of this instance is touched, so a failed load leaves this object fully unchanged
      // rather than half-copied.
      SdtUser deserialized;
      // The serializer is built for GetType() rather than typeof(SdtUser), so a subclass instance
      // is read as its own type; the cast below still succeeds because any such type is an
      // SdtUser.
      XmlSerializer serializer = new XmlSerializer(this.GetType(),  "jalnora.security" );
      StringReader sr = new StringReader(s);
      // XmlSerializer throws InvalidOperationException when the text is not well-formed XML or
      // does not match this type's mapping; in that case the reader below is not closed and no
      // assignment runs.
      deserialized = (SdtUser) serializer.Deserialize( sr );
      sr.Close();
      // Every property is overwritten, not only those present in the XML: an element missing from
      // the input leaves the fresh object's value from construction, and that value then replaces
      // this instance's value.
      this.gxTpr_Userguid = deserialized.gxTpr_Userguid;
      this.gxTpr_Usernamespace = deserialized.gxTpr_Usernamespace;
      this.gxTpr_Userauttypename = deserialized.gxTpr_Userauttypename;
      this.gxTpr_Username = deserialized.gxTpr_Username;
      this.gxTpr_Userlogin = deserialized.gxTpr_Userlogin;
      this.gxTpr_Userextid = deserialized.gxTpr_Userextid;
      this.gxTpr_Useremail = deserialized.gxTpr_Useremail;
      this.gxTpr_Userpwd = deserialized.gxTpr_Userpwd;
      this.gxTpr_Userfirstname = deserialized.gxTpr_Userfirstname;
      this.gxTpr_Userlastname = deserialized.gxTpr_Userlastname;
      this.gxTpr_Userbirthday = deserialized.gxTpr_Userbirthday;
      this.gxTpr_Usergender = deserialized.gxTpr_Usergender;
      // Userphoto is copied here with the plain values even though it has no "_Z" twin; only its
      // "_N" form appears later.
      this.gxTpr_Userphoto = deserialized.gxTpr_Userphoto;
      this.gxTpr_Userurlimage = deserialized.gxTpr_Userurlimage;
      this.gxTpr_Userurlprof = deserialized.gxTpr_Userurlprof;
      this.gxTpr_Userphone = deserialized.gxTpr_Userphone;
      this.gxTpr_Useraddress = deserialized.gxTpr_Useraddress;
      this.gxTpr_Useraddress2 = deserialized.gxTpr_Useraddress2;
      this.gxTpr_Usercity = deserialized.gxTpr_Usercity;
      this.gxTpr_Userstate = deserialized.gxTpr_Userstate;
      this.gxTpr_Countryid = deserialized.gxTpr_Countryid;
      this.gxTpr_Userpostcode = deserialized.gxTpr_Userpostcode;
      this.gxTpr_Userlng = deserialized.gxTpr_Userlng;
      this.gxTpr_Usertimezone = deserialized.gxTpr_Usertimezone;
      this.gxTpr_Usernotrcvinf = deserialized.gxTpr_Usernotrcvinf;
      this.gxTpr_Userisblk = deserialized.gxTpr_Userisblk;
      this.gxTpr_Userblklastdate = deserialized.gxTpr_Userblklastdate;
      this.gxTpr_Userisact = deserialized.gxTpr_Userisact;
      this.gxTpr_Useractkey = deserialized.gxTpr_Useractkey;
      this.gxTpr_Useractdate = deserialized.gxTpr_Useractdate;
      this.gxTpr_Usernotchgpwd = deserialized.gxTpr_Usernotchgpwd;
      this.gxTpr_Userchgpwdnexlog = deserialized.gxTpr_Userchgpwdnexlog;
      this.gxTpr_Userpwdnevexp = deserialized.gxTpr_Userpwdnevexp;
      this.gxTpr_Userrecpwdkey = deserialized.gxTpr_Userrecpwdkey;
      this.gxTpr_Userrecpwdkeyexp = deserialized.gxTpr_Userrecpwdkeyexp;
      this.gxTpr_Userdatelastchgpwd = deserialized.gxTpr_Userdatelastchgpwd;
      this.gxTpr_Userdatelastauth = deserialized.gxTpr_Userdatelastauth;
      this.gxTpr_Userdatareqcomplete = deserialized.gxTpr_Userdatareqcomplete;
      this.gxTpr_Userdatareqcompletekey = deserialized.gxTpr_Userdatareqcompletekey;
      this.gxTpr_Userisdevice = deserialized.gxTpr_Userisdevice;
      this.gxTpr_Userisdlt = deserialized.gxTpr_Userisdlt;
      // The Attribute property is assigned the deserialized object's collection, replacing this
      // instance's collection rather than merging items into it; code holding the old collection
      // keeps seeing the old items.
      this.gxTpr_Attribute = deserialized.gxTpr_Attribute;
      this.gxTpr_Usercredate = deserialized.gxTpr_Usercredate;
      this.gxTpr_Usercreuser = deserialized.gxTpr_Usercreuser;
      this.gxTpr_Userupddate = deserialized.gxTpr_Userupddate;
      this.gxTpr_Userupduser = deserialized.gxTpr_Userupduser;
      // Mode and Initialized are copied like the other fields, so the loaded XML also sets these
      // two values of this object.
      this.gxTpr_Mode = deserialized.gxTpr_Mode;
      this.gxTpr_Initialized = deserialized.gxTpr_Initialized;
      // The "_Z" group is copied as a separate pass. Each "_Z" value comes from its own XML
      // element, not from the plain property just assigned, so the two can differ after loading.
      this.gxTpr_Userguid_Z = deserialized.gxTpr_Userguid_Z;
      this.gxTpr_Usernamespace_Z = deserialized.gxTpr_Usernamespace_Z;
      this.gxTpr_Userauttypename_Z = deserialized.gxTpr_Userauttypename_Z;
      this.gxTpr_Username_Z = deserialized.gxTpr_Username_Z;
      this.gxTpr_Userlogin_Z = deserialized.gxTpr_Userlogin_Z;
      this.gxTpr_Userextid_Z = deserialized.gxTpr_Userextid_Z;
      this.gxTpr_Useremail_Z = deserialized.gxTpr_Useremail_Z;
      this.gxTpr_Userpwd_Z = deserialized.gxTpr_Userpwd_Z;
      this.gxTpr_Userfirstname_Z = deserialized.gxTpr_Userfirstname_Z;
      this.gxTpr_Userlastname_Z = deserialized.gxTpr_Userlastname_Z;
      this.gxTpr_Userbirthday_Z = deserialized.gxTpr_Userbirthday_Z;
      this.gxTpr_Usergender_Z = deserialized.gxTpr_Usergender_Z;
      this.gxTpr_Userurlimage_Z = deserialized.gxTpr_Userurlimage_Z;
      this.gxTpr_Userurlprof_Z = deserialized.gxTpr_Userurlprof_Z;
      this.gxTpr_Userphone_Z = deserialized.gxTpr_Userphone_Z;
      this.gxTpr_Useraddress_Z = deserialized.gxTpr_Useraddress_Z;
      this.gxTpr_Useraddress2_Z = deserialized.gxTpr_Useraddress2_Z;
      this.gxTpr_Usercity_Z = deserialized.gxTpr_Usercity_Z;
      this.gxTpr_Userstate_Z = deserialized.gxTpr_Userstate_Z;
      this.gxTpr_Countryid_Z = deserialized.gxTpr_Countryid_Z;
      this.gxTpr_Userpostcode_Z = deserialized.gxTpr_Userpostcode_Z;
      this.gxTpr_Userlng_Z = deserialized.gxTpr_Userlng_Z;
      this.gxTpr_Usertimezone_Z = deserialized.gxTpr_Usertimezone_Z;
      this.gxTpr_Usernotrcvinf_Z = deserialized.gxTpr_Usernotrcvinf_Z;
      this.gxTpr_Userisblk_Z = deserialized.gxTpr_Userisblk_Z;
      this.gxTpr_Userblklastdate_Z = deserialized.gxTpr_Userblklastdate_Z;
      this.gxTpr_Userisact_Z = deserialized.gxTpr_Userisact_Z;
      this.gxTpr_Useractkey_Z = deserialized.gxTpr_Useractkey_Z;
      this.gxTpr_Useractdate_Z = deserialized.gxTpr_Useractdate_Z;
      this.gxTpr_Usernotchgpwd_Z = deserialized.gxTpr_Usernotchgpwd_Z;
      this.gxTpr_Userchgpwdnexlog_Z = deserialized.gxTpr_Userchgpwdnexlog_Z;
      this.gxTpr_Userpwdnevexp_Z = deserialized.gxTpr_Userpwdnevexp_Z;
      this.gxTpr_Userrecpwdkey_Z = deserialized.gxTpr_Userrecpwdkey_Z;
      this.gxTpr_Userrecpwdkeyexp_Z = deserialized.gxTpr_Userrecpwdkeyexp_Z;
      this.gxTpr_Userdatelastchgpwd_Z = deserialized.gxTpr_Userdatelastchgpwd_Z;
      this.gxTpr_Userdatelastauth_Z = deserialized.gxTpr_Userdatelastauth_Z;
      this.gxTpr_Userdatareqcomplete_Z = deserialized.gxTpr_Userdatareqcomplete_Z;
      this.gxTpr_Userdatareqcompletekey_Z = deserialized.gxTpr_Userdatareqcompletekey_Z;
      this.gxTpr_Userisdevice_Z = deserialized.gxTpr_Userisdevice_Z;
      this.gxTpr_Userisdlt_Z = deserialized.gxTpr_Userisdlt_Z;
      this.gxTpr_Usercredate_Z = deserialized.gxTpr_Usercredate_Z;
      this.gxTpr_Usercreuser_Z = deserialized.gxTpr_Usercreuser_Z;
      this.gxTpr_Userupddate_Z = deserialized.gxTpr_Userupddate_Z;
      this.gxTpr_Userupduser_Z = deserialized.gxTpr_Userupduser_Z;
      // The "_N" group ends the copy. It covers only the properties that declare an "_N" form, 28
      // in all, so fields such as the GUID or login have no "_N" value to restore.
      this.gxTpr_Userextid_N = deserialized.gxTpr_Userextid_N;
      this.gxTpr_Userfirstname_N = deserialized.gxTpr_Userfirstname_N;
      this.gxTpr_Userlastname_N = deserialized.gxTpr_Userlastname_N;
      this.gxTpr_Userbirthday_N = deserialized.gxTpr_Userbirthday_N;
      this.gxTpr_Userphoto_N = deserialized.gxTpr_Userphoto_N;
      this.gxTpr_Userurlimage_N = deserialized.gxTpr_Userurlimage_N;
      this.gxTpr_Userurlprof_N = deserialized.gxTpr_Userurlprof_N;
      this.gxTpr_Userphone_N = deserialized.gxTpr_Userphone_N;
      this.gxTpr_Useraddress_N = deserialized.gxTpr_Useraddress_N;
      this.gxTpr_Useraddress2_N = deserialized.gxTpr_Useraddress2_N;
      this.gxTpr_Usercity_N = deserialized.gxTpr_Usercity_N;
      this.gxTpr_Userstate_N = deserialized.gxTpr_Userstate_N;
      this.gxTpr_Countryid_N = deserialized.gxTpr_Countryid_N;
      this.gxTpr_Userpostcode_N = deserialized.gxTpr_Userpostcode_N;
      this.gxTpr_Userlng_N = deserialized.gxTpr_Userlng_N;
      this.gxTpr_Usertimezone_N = deserialized.gxTpr_Usertimezone_N;
      this.gxTpr_Userblklastdate_N = deserialized.gxTpr_Userblklastdate_N;
      this.gxTpr_Useractkey_N = deserialized.gxTpr_Useractkey_N;
      this.gxTpr_Useractdate_N = deserialized.gxTpr_Useractdate_N;
      this.gxTpr_Userrecpwdkey_N = deserialized.gxTpr_Userrecpwdkey_N;
      this.gxTpr_Userrecpwdkeyexp_N = deserialized.gxTpr_Userrecpwdkeyexp_N;
      this.gxTpr_Userdatelastchgpwd_N = deserialized.gxTpr_Userdatelastchgpwd_N;
      this.gxTpr_Userdatelastauth_N = deserialized.gxTpr_Userdatelastauth_N;
      this.gxTpr_Userdatareqcompletekey_N = deserialized.gxTpr_Userdatareqcompletekey_N;
      this.gxTpr_Usercredate_N = deserialized.gxTpr_Usercredate_N;
      this.gxTpr_Usercreuser_N = deserialized.gxTpr_Usercreuser_N;
      this.gxTpr_Userupddate_N = deserialized.gxTpr_Userupddate_N;
      // Properties inherited from GxSilentTrnSdt are not assigned here, so any state kept by the
      // base class is not reloaded by this method.
      this.gxTpr_Userupduser_N = deserialized.gxTpr_Userupduser_N;
   }

   /// <summary>
   /// Each public property maps to one element in the "jalnora.security" namespace. The
   /// ElementName string, not the C# property name, is what appears in the XML, so renaming an
   /// element breaks documents already written with the old name.
   /// </summary>
   [XmlElement(ElementName="UserGUID"	, Namespace = "jalnora.security")]
   public string gxTpr_Userguid { get; set; }

   /// <summary>
   /// Each string property below takes the element's text as is. An element that is absent leaves
   /// the value set at construction, which FromXml then copies over the current value.
   /// </summary>
   [XmlElement(ElementName="UserNameSpace"	, Namespace = "jalnora.security")]
   public string gxTpr_Usernamespace { get; set; }

   [XmlElement(ElementName="UserAutTypeName"	, Namespace = "jalnora.security")]
   public string gxTpr_Userauttypename { get; set; }

   [XmlElement(ElementName="UserName"	, Namespace = "jalnora.security")]
   public string gxTpr_Username { get; set; }

   [XmlElement(ElementName="UserLogin"	, Namespace = "jalnora.security")]
   public string gxTpr_Userlogin { get; set; }

   [XmlElement(ElementName="UserExtId"	, Namespace = "jalnora.security")]
   public string gxTpr_Userextid { get; set; }

   [XmlElement(ElementName="UserEMail"	, Namespace = "jalnora.security")]
   public string gxTpr_Useremail { get; set; }

   /// <summary>
   /// UserPwd is an ordinary string element, read and written like every other field, with no
   /// conversion applied by this class.
   /// </summary>
   [XmlElement(ElementName="UserPwd"	, Namespace = "jalnora.security")]
   public string gxTpr_Userpwd { get; set; }

   [XmlElement(ElementName="UserFirstName"	, Namespace = "jalnora.security")]
   public string gxTpr_Userfirstname { get; set; }

   [XmlElement(ElementName="UserLastName"	, Namespace = "jalnora.security")]
   public string gxTpr_Userlastname { get; set; }

   /// <summary>
   /// DateTime elements are read and written by XmlSerializer in the XML Schema dateTime text form;
   /// since DateTime is a value type it can never be null, so a missing element leaves the
   /// construction-time value.
   /// </summary>
   [XmlElement(ElementName="UserBirthDay"	, Namespace = "jalnora.security")]
   public DateTime gxTpr_Userbirthday { get; set; }

   [XmlElement(ElementName="UserGender"	, Namespace = "jalnora.security")]
   public string gxTpr_Usergender { get; set; }

   /// <summary>
   /// UserPhoto has a plain and an "_N" property but no "_Z" property, unlike most of its
   /// neighbours.
   /// </summary>
   [XmlElement(ElementName="UserPhoto"	, Namespace = "jalnora.security")]
   public string gxTpr_Userphoto { get; set; }

   [XmlElement(ElementName="UserURLImage"	, Namespace = "jalnora.security")]
   public string gxTpr_Userurlimage { get; set; }

   [XmlElement(ElementName="UserURLProf"	, Namespace = "jalnora.security")]
   public string gxTpr_Userurlprof { get; set; }

   [XmlElement(ElementName="UserPhone"	, Namespace = "jalnora.security")]
   public string gxTpr_Userphone { get; set; }

   [XmlElement(ElementName="UserAddress"	, Namespace = "jalnora.security")]
   public string gxTpr_Useraddress { get; set; }

   [XmlElement(ElementName="UserAddress2"	, Namespace = "jalnora.security")]
   public string gxTpr_Useraddress2 { get; set; }

   [XmlElement(ElementName="UserCity"	, Namespace = "jalnora.security")]
   public string gxTpr_Usercity { get; set; }

   [XmlElement(ElementName="UserState"	, Namespace = "jalnora.security")]
   public string gxTpr_Userstate { get; set; }

   /// <summary>
   /// CountryId breaks the "User" prefix used by the other element names, so XML written for this
   /// class must use "CountryId" exactly, not "UserCountryId".
   /// </summary>
   [XmlElement(ElementName="CountryId"	, Namespace = "jalnora.security")]
   public string gxTpr_Countryid { get; set; }

   [XmlElement(ElementName="UserPostCode"	, Namespace = "jalnora.security")]
   public string gxTpr_Userpostcode { get; set; }

   [XmlElement(ElementName="UserLng"	, Namespace = "jalnora.security")]
   public string gxTpr_Userlng { get; set; }

   [XmlElement(ElementName="UserTimeZone"	, Namespace = "jalnora.security")]
   public string gxTpr_Usertimezone { get; set; }

   /// <summary>
   /// The element name "UserNotRcvInfo" is longer than the property name "Usernotrcvinf"; XML must
   /// use the element spelling, so a document with "UserNotRcvInf" would not fill this property.
   /// </summary>
   [XmlElement(ElementName="UserNotRcvInfo"	, Namespace = "jalnora.security")]
   public bool gxTpr_Usernotrcvinf { get; set; }

   /// <summary>
   /// Bool properties follow XML Schema boolean text: "true", "false", "1" and "0" are accepted on
   /// reading; any other text makes Deserialize throw, and the whole load is abandoned.
   /// </summary>
   [XmlElement(ElementName="UserIsBlk"	, Namespace = "jalnora.security")]
   public bool gxTpr_Userisblk { get; set; }

   [XmlElement(ElementName="UserBlkLastDate"	, Namespace = "jalnora.security")]
   public DateTime gxTpr_Userblklastdate { get; set; }

   [XmlElement(ElementName="UserIsAct"	, Namespace = "jalnora.security")]
   public bool gxTpr_Userisact { get; set; }

   [XmlElement(ElementName="UserActKey"	, Namespace = "jalnora.security")]
   public string gxTpr_Useractkey { get; set; }

   [XmlElement(ElementName="UserActDate"	, Namespace = "jalnora.security")]
   public DateTime gxTpr_Useractdate { get; set; }

   [XmlElement(ElementName="UserNotChgPwd"	, Namespace = "jalnora.security")]
   public bool gxTpr_Usernotchgpwd { get; set; }

   [XmlElement(ElementName="UserChgPwdNexLog"	, Namespace = "jalnora.security")]
   public bool gxTpr_Userchgpwdnexlog { get; set; }

   [XmlElement(ElementName="UserPwdNevExp"	, Namespace = "jalnora.security")]
   public bool gxTpr_Userpwdnevexp { get; set; }

   [XmlElement(ElementName="UserRecPwdKey"	, Namespace = "jalnora.security")]
   public string gxTpr_Userrecpwdkey { get; set; }

   [XmlElement(ElementName="UserRecPwdKeyExp"	, Namespace = "jalnora.security")]
   public DateTime gxTpr_Userrecpwdkeyexp { get; set; }

   [XmlElement(ElementName="UserDateLastChgPwd"	, Namespace = "jalnora.security")]
   public DateTime gxTpr_Userdatelastchgpwd { get; set; }

   [XmlElement(ElementName="UserDateLastAuth"	, Namespace = "jalnora.security")]
   public DateTime gxTpr_Userdatelastauth { get; set; }

   /// <summary>
   /// The element is "UserDateReqComplete" while the property is spelled "Userdatareqcomplete"; the
   /// key property two lines below has the same pairing, and only the element spelling matters for
   /// XML.
   /// </summary>
   [XmlElement(ElementName="UserDateReqComplete"	, Namespace = "jalnora.security")]
   public bool gxTpr_Userdatareqcomplete { get; set; }

   [XmlElement(ElementName="UserDateReqCompleteKey"	, Namespace = "jalnora.security")]
   public string gxTpr_Userdatareqcompletekey { get; set; }

   [XmlElement(ElementName="UserIsDevice"	, Namespace = "jalnora.security")]
   public bool gxTpr_Userisdevice { get; set; }

   [XmlElement(ElementName="UserIsDlt"	, Namespace = "jalnora.security")]
   public bool gxTpr_Userisdlt { get; set; }

   /// <summary>
   /// XmlArray writes one "Attribute" wrapper element holding one "Attribute" item element per
   /// entry, so the same name appears at two nesting levels.
   /// </summary>
   [XmlArray(ElementName="Attribute", Namespace="jalnora.security")]
   [System.Xml.Serialization.XmlArrayItemAttribute(ElementName="Attribute", IsNullable=false)]
   public GxSilentTrnGridCollection gxTpr_Attribute { get;set; }

   [XmlElement(ElementName="UserCreDate"	, Namespace = "jalnora.security")]
   public DateTime gxTpr_Usercredate { get; set; }

   [XmlElement(ElementName="UserCreUser"	, Namespace = "jalnora.security")]
   public string gxTpr_Usercreuser { get; set; }

   [XmlElement(ElementName="UserUpdDate"	, Namespace = "jalnora.security")]
   public DateTime gxTpr_Userupddate { get; set; }

   [XmlElement(ElementName="UserUpdUser"	, Namespace = "jalnora.security")]
   public string gxTpr_Userupduser { get; set; }

   /// <summary>
   /// Mode and Initialized give no Namespace of their own, unlike the fields above, so the
   /// namespace their elements use comes from the type and serializer defaults instead of this
   /// attribute.
   /// </summary>
   [XmlElement(ElementName="Mode")]
   public string gxTpr_Mode { get; set; }

   /// <summary>
   /// Initialized is a short, and it is read and written as a plain number.
   /// </summary>
   [XmlElement(ElementName="Initialized")]
   public short gxTpr_Initialized { get; set; }

   /// <summary>
   /// Each "_Z" property uses its plain counterpart's element name with "_Z" appended and has the
   /// same C# type, so the rules for reading strings, dates and bools described above apply
   /// unchanged here.
   /// </summary>
   [XmlElement(ElementName="UserGUID_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Userguid_Z { get; set; }

   [XmlElement(ElementName="UserNameSpace_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Usernamespace_Z { get; set; }

   [XmlElement(ElementName="UserAutTypeName_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Userauttypename_Z { get; set; }

   [XmlElement(ElementName="UserName_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Username_Z { get; set; }

   [XmlElement(ElementName="UserLogin_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Userlogin_Z { get; set; }

   [XmlElement(ElementName="UserExtId_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Userextid_Z { get; set; }

   [XmlElement(ElementName="UserEMail_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Useremail_Z { get; set; }

   [XmlElement(ElementName="UserPwd_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Userpwd_Z { get; set; }

   [XmlElement(ElementName="UserFirstName_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Userfirstname_Z { get; set; }

   [XmlElement(ElementName="UserLastName_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Userlastname_Z { get; set; }

   /// <summary>
   /// As a DateTime, this "_Z" value cannot be null either; a missing element leaves the value set
   /// at construction.
   /// </summary>
   [XmlElement(ElementName="UserBirthDay_Z"	, Namespace = "jalnora.security")]
   public DateTime gxTpr_Userbirthday_Z { get; set; }

   [XmlElement(ElementName="UserGender_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Usergender_Z { get; set; }

   [XmlElement(ElementName="UserURLImage_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Userurlimage_Z { get; set; }

   [XmlElement(ElementName="UserURLProf_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Userurlprof_Z { get; set; }

   [XmlElement(ElementName="UserPhone_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Userphone_Z { get; set; }

   [XmlElement(ElementName="UserAddress_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Useraddress_Z { get; set; }

   [XmlElement(ElementName="UserAddress2_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Useraddress2_Z { get; set; }

   [XmlElement(ElementName="UserCity_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Usercity_Z { get; set; }

   [XmlElement(ElementName="UserState_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Userstate_Z { get; set; }

   [XmlElement(ElementName="CountryId_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Countryid_Z { get; set; }

   [XmlElement(ElementName="UserPostCode_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Userpostcode_Z { get; set; }

   [XmlElement(ElementName="UserLng_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Userlng_Z { get; set; }

   [XmlElement(ElementName="UserTimeZone_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Usertimezone_Z { get; set; }

   /// <summary>
   /// The "_Z" element keeps the longer "UserNotRcvInfo" spelling of its plain counterpart, so both
   /// names must change together if either is renamed.
   /// </summary>
   [XmlElement(ElementName="UserNotRcvInfo_Z"	, Namespace = "jalnora.security")]
   public bool gxTpr_Usernotrcvinf_Z { get; set; }

   [XmlElement(ElementName="UserIsBlk_Z"	, Namespace = "jalnora.security")]
   public bool gxTpr_Userisblk_Z { get; set; }

   [XmlElement(ElementName="UserBlkLastDate_Z"	, Namespace = "jalnora.security")]
   public DateTime gxTpr_Userblklastdate_Z { get; set; }

   [XmlElement(ElementName="UserIsAct_Z"	, Namespace = "jalnora.security")]
   public bool gxTpr_Userisact_Z { get; set; }

   [XmlElement(ElementName="UserActKey_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Useractkey_Z { get; set; }

   [XmlElement(ElementName="UserActDate_Z"	, Namespace = "jalnora.security")]
   public DateTime gxTpr_Useractdate_Z { get; set; }

   [XmlElement(ElementName="UserNotChgPwd_Z"	, Namespace = "jalnora.security")]
   public bool gxTpr_Usernotchgpwd_Z { get; set; }

   [XmlElement(ElementName="UserChgPwdNexLog_Z"	, Namespace = "jalnora.security")]
   public bool gxTpr_Userchgpwdnexlog_Z { get; set; }

   [XmlElement(ElementName="UserPwdNevExp_Z"	, Namespace = "jalnora.security")]
   public bool gxTpr_Userpwdnevexp_Z { get; set; }

   [XmlElement(ElementName="UserRecPwdKey_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Userrecpwdkey_Z { get; set; }

   [XmlElement(ElementName="UserRecPwdKeyExp_Z"	, Namespace = "jalnora.security")]
   public DateTime gxTpr_Userrecpwdkeyexp_Z { get; set; }

   [XmlElement(ElementName="UserDateLastChgPwd_Z"	, Namespace = "jalnora.security")]
   public DateTime gxTpr_Userdatelastchgpwd_Z { get; set; }

   [XmlElement(ElementName="UserDateLastAuth_Z"	, Namespace = "jalnora.security")]
   public DateTime gxTpr_Userdatelastauth_Z { get; set; }

   /// <summary>
   /// This pairing mirrors the plain field: element "UserDateReqComplete_Z" against the property
   /// spelled "Userdatareqcomplete_Z".
   /// </summary>
   [XmlElement(ElementName="UserDateReqComplete_Z"	, Namespace = "jalnora.security")]
   public bool gxTpr_Userdatareqcomplete_Z { get; set; }

   [XmlElement(ElementName="UserDateReqCompleteKey_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Userdatareqcompletekey_Z { get; set; }

   [XmlElement(ElementName="UserIsDevice_Z"	, Namespace = "jalnora.security")]
   public bool gxTpr_Userisdevice_Z { get; set; }

   [XmlElement(ElementName="UserIsDlt_Z"	, Namespace = "jalnora.security")]
   public bool gxTpr_Userisdlt_Z { get; set; }

   /// <summary>
   /// The creation and update fields in this group close the "_Z" set; FromXml copies all 44 "_Z"
   /// properties declared here.
   /// </summary>
   [XmlElement(ElementName="UserCreDate_Z"	, Namespace = "jalnora.security")]
   public DateTime gxTpr_Usercredate_Z { get; set; }

   [XmlElement(ElementName="UserCreUser_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Usercreuser_Z { get; set; }

   [XmlElement(ElementName="UserUpdDate_Z"	, Namespace = "jalnora.security")]
   public DateTime gxTpr_Userupddate_Z { get; set; }

   [XmlElement(ElementName="UserUpdUser_Z"	, Namespace = "jalnora.security")]
   public string gxTpr_Userupduser_Z { get; set; }

   /// <summary>
   /// Every "_N" property is a short and, like Mode and Initialized, declares no Namespace in its
   /// XmlElement, unlike the plain and "_Z" groups. Its element name is the plain element name with
   /// "_N" appended.
   /// </summary>
   [XmlElement(ElementName="UserExtId_N")]
   public short gxTpr_Userextid_N { get; set; }

   [XmlElement(ElementName="UserFirstName_N")]
   public short gxTpr_Userfirstname_N { get; set; }

   [XmlElement(ElementName="UserLastName_N")]
   public short gxTpr_Userlastname_N { get; set; }

   [XmlElement(ElementName="UserBirthDay_N")]
   public short gxTpr_Userbirthday_N { get; set; }

   /// <summary>
   /// UserPhoto_N exists although UserPhoto_Z does not, so the "_N" and "_Z" groups cover different
   /// sets of fields.
   /// </summary>
   [XmlElement(ElementName="UserPhoto_N")]
   public short gxTpr_Userphoto_N { get; set; }

   [XmlElement(ElementName="UserURLImage_N")]
   public short gxTpr_Userurlimage_N { get; set; }

   [XmlElement(ElementName="UserURLProf_N")]
   public short gxTpr_Userurlprof_N { get; set; }

   [XmlElement(ElementName="UserPhone_N")]
   public short gxTpr_Userphone_N { get; set; }

   [XmlElement(ElementName="UserAddress_N")]
   public short gxTpr_Useraddress_N { get; set; }

   [XmlElement(ElementName="UserAddress2_N")]
   public short gxTpr_Useraddress2_N { get; set; }

   [XmlElement(ElementName="UserCity_N")]
   public short gxTpr_Usercity_N { get; set; }

   [XmlElement(ElementName="UserState_N")]
   public short gxTpr_Userstate_N { get; set; }

   /// <summary>
   /// CountryId_N keeps the unprefixed "CountryId" spelling of its plain and "_Z" forms.
   /// </summary>
   [XmlElement(ElementName="CountryId_N")]
   public short gxTpr_Countryid_N { get; set; }

   [XmlElement(ElementName="UserPostCode_N")]
   public short gxTpr_Userpostcode_N { get; set; }

   [XmlElement(ElementName="UserLng_N")]
   public short gxTpr_Userlng_N { get; set; }

   [XmlElement(ElementName="UserTimeZone_N")]
   public short gxTpr_Usertimezone_N { get; set; }

   [XmlElement(ElementName="UserBlkLastDate_N")]
   public short gxTpr_Userblklastdate_N { get; set; }

   [XmlElement(ElementName="UserActKey_N")]
   public short gxTpr_Useractkey_N { get; set; }

   [XmlElement(ElementName="UserActDate_N")]
   public short gxTpr_Useractdate_N { get; set; }

   [XmlElement(ElementName="UserRecPwdKey_N")]
   public short gxTpr_Userrecpwdkey_N { get; set; }

   [XmlElement(ElementName="UserRecPwdKeyExp_N")]
   public short gxTpr_Userrecpwdkeyexp_N { get; set; }

   [XmlElement(ElementName="UserDateLastChgPwd_N")]
   public short gxTpr_Userdatelastchgpwd_N { get; set; }

   [XmlElement(ElementName="UserDateLastAuth_N")]
   public short gxTpr_Userdatelastauth_N { get; set; }

   /// <summary>
   /// The element name "UserDateReqCompleteKey_N" and the property "Userdatareqcompletekey_N"
   /// differ in the same way as the plain and "_Z" key properties.
   /// </summary>
   [XmlElement(ElementName="UserDateReqCompleteKey_N")]
   public short gxTpr_Userdatareqcompletekey_N { get; set; }

   [XmlElement(ElementName="UserCreDate_N")]
   public short gxTpr_Usercredate_N { get; set; }

   [XmlElement(ElementName="UserCreUser_N")]
   public short gxTpr_Usercreuser_N { get; set; }

   [XmlElement(ElementName="UserUpdDate_N")]
   public short gxTpr_Userupddate_N { get; set; }

   /// <summary>
   /// This is the last of the 28 "_N" properties; FromXml copies each of them, so adding a property
   /// here also needs a matching assignment there, or loading will leave it at its old value.
   /// </summary>
   [XmlElement(ElementName="UserUpdUser_N")]
   public short gxTpr_Userupduser_N { get; set; }

}
}
