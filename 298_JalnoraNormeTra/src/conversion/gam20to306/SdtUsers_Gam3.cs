using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// One Users_Gam3 record of the access manager's JSON export, with the fields that SdtUsers_Gam3_RESTInterface.cs gives.
   /// </summary>
   [Serializable]
   [XmlType(TypeName = "Users_Gam3", Namespace = "Jalnora.NormeTra")]
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "Users_Gam3")]
   public class SdtUsers_Gam3 : GxUserType
   {
      private static Hashtable mapper;
      protected string gxTv_SdtUsers_Gam3_Userguid;
      protected string gxTv_SdtUsers_Gam3_Usernamespace;
      protected string gxTv_SdtUsers_Gam3_Userauttypename;
      protected string gxTv_SdtUsers_Gam3_Username;
      protected string gxTv_SdtUsers_Gam3_Userlogin;
      protected string gxTv_SdtUsers_Gam3_Userextid;
      protected string gxTv_SdtUsers_Gam3_Useremail;
      protected string gxTv_SdtUsers_Gam3_Userpwd;
      protected string gxTv_SdtUsers_Gam3_Userpwdencryption;
      protected string gxTv_SdtUsers_Gam3_Userfirstname;
      protected string gxTv_SdtUsers_Gam3_Userlastname;
      protected string gxTv_SdtUsers_Gam3_Userbirthday;
      protected string gxTv_SdtUsers_Gam3_Usergender;
      protected string gxTv_SdtUsers_Gam3_Userphoto;
      protected string gxTv_SdtUsers_Gam3_Userurlimage;
      protected string gxTv_SdtUsers_Gam3_Userurlprof;
      protected string gxTv_SdtUsers_Gam3_Userphone;
      protected string gxTv_SdtUsers_Gam3_Useraddress;
      protected string gxTv_SdtUsers_Gam3_Useraddress2;
      protected string gxTv_SdtUsers_Gam3_Usercity;
      protected string gxTv_SdtUsers_Gam3_Userstate;
      protected string gxTv_SdtUsers_Gam3_Countryid;
      protected string gxTv_SdtUsers_Gam3_Userpostcode;
      protected string gxTv_SdtUsers_Gam3_Userlng;
      protected string gxTv_SdtUsers_Gam3_Usertimezone;
      protected bool gxTv_SdtUsers_Gam3_Usernotrcvinf;
      protected bool gxTv_SdtUsers_Gam3_Userisblk;
      protected DateTime gxTv_SdtUsers_Gam3_Userblklastdate;
      protected bool gxTv_SdtUsers_Gam3_Userisact;
      protected string gxTv_SdtUsers_Gam3_Useractkey;
      protected DateTime gxTv_SdtUsers_Gam3_Useractdate;
      protected bool gxTv_SdtUsers_Gam3_Usernotchgpwd;
      protected bool gxTv_SdtUsers_Gam3_Userchgpwdnexlog;
      protected bool gxTv_SdtUsers_Gam3_Userpwdnevexp;
      protected string gxTv_SdtUsers_Gam3_Userrecpwdkey;
      protected DateTime gxTv_SdtUsers_Gam3_Userrecpwdkeyexp;
      protected DateTime gxTv_SdtUsers_Gam3_Userdatelastchgpwd;
      protected DateTime gxTv_SdtUsers_Gam3_Userdatelastauth;
      protected bool gxTv_SdtUsers_Gam3_Userdatareqcomplete;
      protected string gxTv_SdtUsers_Gam3_Userdatareqcompletekey;
      protected bool gxTv_SdtUsers_Gam3_Userisdevice;
      protected bool gxTv_SdtUsers_Gam3_Userisdlt;
      protected DateTime gxTv_SdtUsers_Gam3_Usercredate;
      protected string gxTv_SdtUsers_Gam3_Usercreuser;
      protected DateTime gxTv_SdtUsers_Gam3_Userupddate;
      protected string gxTv_SdtUsers_Gam3_Userupduser;
      protected string gxTv_SdtUsers_Gam3_Mode;
      protected decimal gxTv_SdtUsers_Gam3_Initialized;
      protected string gxTv_SdtUsers_Gam3_Userguid_z;
      protected string gxTv_SdtUsers_Gam3_Usernamespace_z;
      protected string gxTv_SdtUsers_Gam3_Userauttypename_z;
      protected string gxTv_SdtUsers_Gam3_Username_z;
      protected string gxTv_SdtUsers_Gam3_Userlogin_z;
      protected string gxTv_SdtUsers_Gam3_Userextid_z;
      protected string gxTv_SdtUsers_Gam3_Useremail_z;
      protected string gxTv_SdtUsers_Gam3_Userpwd_z;
      protected string gxTv_SdtUsers_Gam3_Userfirstname_z;
      protected string gxTv_SdtUsers_Gam3_Userlastname_z;
      protected string gxTv_SdtUsers_Gam3_Userbirthday_z;
      protected string gxTv_SdtUsers_Gam3_Usergender_z;
      protected string gxTv_SdtUsers_Gam3_Userurlimage_z;
      protected string gxTv_SdtUsers_Gam3_Userurlprof_z;
      protected string gxTv_SdtUsers_Gam3_Userphone_z;
      protected string gxTv_SdtUsers_Gam3_Useraddress_z;
      protected string gxTv_SdtUsers_Gam3_Useraddress2_z;
      protected string gxTv_SdtUsers_Gam3_Usercity_z;
      protected string gxTv_SdtUsers_Gam3_Userstate_z;
      protected string gxTv_SdtUsers_Gam3_Countryid_z;
      protected string gxTv_SdtUsers_Gam3_Userpostcode_z;
      protected string gxTv_SdtUsers_Gam3_Userlng_z;
      protected string gxTv_SdtUsers_Gam3_Usertimezone_z;
      protected bool gxTv_SdtUsers_Gam3_Usernotrcvinf_z;
      protected bool gxTv_SdtUsers_Gam3_Userisblk_z;
      protected DateTime gxTv_SdtUsers_Gam3_Userblklastdate_z;
      protected bool gxTv_SdtUsers_Gam3_Userisact_z;
      protected string gxTv_SdtUsers_Gam3_Useractkey_z;
      protected DateTime gxTv_SdtUsers_Gam3_Useractdate_z;
      protected bool gxTv_SdtUsers_Gam3_Usernotchgpwd_z;
      protected bool gxTv_SdtUsers_Gam3_Userchgpwdnexlog_z;
      protected bool gxTv_SdtUsers_Gam3_Userpwdnevexp_z;
      protected string gxTv_SdtUsers_Gam3_Userrecpwdkey_z;
      protected DateTime gxTv_SdtUsers_Gam3_Userrecpwdkeyexp_z;
      protected DateTime gxTv_SdtUsers_Gam3_Userdatelastchgpwd_z;
      protected DateTime gxTv_SdtUsers_Gam3_Userdatelastauth_z;
      protected bool gxTv_SdtUsers_Gam3_Userdatareqcomplete_z;
      protected string gxTv_SdtUsers_Gam3_Userdatareqcompletekey_z;
      protected bool gxTv_SdtUsers_Gam3_Userisdevice_z;
      protected bool gxTv_SdtUsers_Gam3_Userisdlt_z;
      protected DateTime gxTv_SdtUsers_Gam3_Usercredate_z;
      protected string gxTv_SdtUsers_Gam3_Usercreuser_z;
      protected DateTime gxTv_SdtUsers_Gam3_Userupddate_z;
      protected string gxTv_SdtUsers_Gam3_Userupduser_z;
      protected short gxTv_SdtUsers_Gam3_Userextid_n;
      protected short gxTv_SdtUsers_Gam3_Userfirstname_n;
      protected short gxTv_SdtUsers_Gam3_Userlastname_n;
      protected short gxTv_SdtUsers_Gam3_Userbirthday_n;
      protected short gxTv_SdtUsers_Gam3_Userphoto_n;
      protected short gxTv_SdtUsers_Gam3_Userurlimage_n;
      protected short gxTv_SdtUsers_Gam3_Userurlprof_n;
      protected short gxTv_SdtUsers_Gam3_Userphone_n;
      protected short gxTv_SdtUsers_Gam3_Useraddress_n;
      protected short gxTv_SdtUsers_Gam3_Useraddress2_n;
      protected short gxTv_SdtUsers_Gam3_Usercity_n;
      protected short gxTv_SdtUsers_Gam3_Userstate_n;
      protected short gxTv_SdtUsers_Gam3_Countryid_n;
      protected short gxTv_SdtUsers_Gam3_Userpostcode_n;
      protected short gxTv_SdtUsers_Gam3_Userlng_n;
      protected short gxTv_SdtUsers_Gam3_Usertimezone_n;
      protected short gxTv_SdtUsers_Gam3_Userblklastdate_n;
      protected short gxTv_SdtUsers_Gam3_Useractkey_n;
      protected short gxTv_SdtUsers_Gam3_Useractdate_n;
      protected short gxTv_SdtUsers_Gam3_Userrecpwdkey_n;
      protected short gxTv_SdtUsers_Gam3_Userrecpwdkeyexp_n;
      protected short gxTv_SdtUsers_Gam3_Userdatelastchgpwd_n;
      protected short gxTv_SdtUsers_Gam3_Userdatelastauth_n;
      protected short gxTv_SdtUsers_Gam3_Userdatareqcompletekey_n;
      protected short gxTv_SdtUsers_Gam3_Usercredate_n;
      protected short gxTv_SdtUsers_Gam3_Usercreuser_n;
      protected short gxTv_SdtUsers_Gam3_Userupddate_n;
      protected short gxTv_SdtUsers_Gam3_Userupduser_n;

      public SdtUsers_Gam3( )
      {
         gxTv_SdtUsers_Gam3_Userguid = "";
         gxTv_SdtUsers_Gam3_Usernamespace = "";
         gxTv_SdtUsers_Gam3_Userauttypename = "";
         gxTv_SdtUsers_Gam3_Username = "";
         gxTv_SdtUsers_Gam3_Userlogin = "";
         gxTv_SdtUsers_Gam3_Userextid = "";
         gxTv_SdtUsers_Gam3_Useremail = "";
         gxTv_SdtUsers_Gam3_Userpwd = "";
         gxTv_SdtUsers_Gam3_Userpwdencryption = "";
         gxTv_SdtUsers_Gam3_Userfirstname = "";
         gxTv_SdtUsers_Gam3_Userlastname = "";
         gxTv_SdtUsers_Gam3_Userbirthday = "";
         gxTv_SdtUsers_Gam3_Usergender = "";
         gxTv_SdtUsers_Gam3_Userphoto = "";
         gxTv_SdtUsers_Gam3_Userurlimage = "";
         gxTv_SdtUsers_Gam3_Userurlprof = "";
         gxTv_SdtUsers_Gam3_Userphone = "";
         gxTv_SdtUsers_Gam3_Useraddress = "";
         gxTv_SdtUsers_Gam3_Useraddress2 = "";
         gxTv_SdtUsers_Gam3_Usercity = "";
         gxTv_SdtUsers_Gam3_Userstate = "";
         gxTv_SdtUsers_Gam3_Countryid = "";
         gxTv_SdtUsers_Gam3_Userpostcode = "";
         gxTv_SdtUsers_Gam3_Userlng = "";
         gxTv_SdtUsers_Gam3_Usertimezone = "";
         gxTv_SdtUsers_Gam3_Userblklastdate = DateTime.MinValue;
         gxTv_SdtUsers_Gam3_Useractkey = "";
         gxTv_SdtUsers_Gam3_Useractdate = DateTime.MinValue;
         gxTv_SdtUsers_Gam3_Userrecpwdkey = "";
         gxTv_SdtUsers_Gam3_Userrecpwdkeyexp = DateTime.MinValue;
         gxTv_SdtUsers_Gam3_Userdatelastchgpwd = DateTime.MinValue;
         gxTv_SdtUsers_Gam3_Userdatelastauth = DateTime.MinValue;
         gxTv_SdtUsers_Gam3_Userdatareqcompletekey = "";
         gxTv_SdtUsers_Gam3_Usercredate = DateTime.MinValue;
         gxTv_SdtUsers_Gam3_Usercreuser = "";
         gxTv_SdtUsers_Gam3_Userupddate = DateTime.MinValue;
         gxTv_SdtUsers_Gam3_Userupduser = "";
         gxTv_SdtUsers_Gam3_Mode = "";
         gxTv_SdtUsers_Gam3_Userguid_z = "";
         gxTv_SdtUsers_Gam3_Usernamespace_z = "";
         gxTv_SdtUsers_Gam3_Userauttypename_z = "";
         gxTv_SdtUsers_Gam3_Username_z = "";
         gxTv_SdtUsers_Gam3_Userlogin_z = "";
         gxTv_SdtUsers_Gam3_Userextid_z = "";
         gxTv_SdtUsers_Gam3_Useremail_z = "";
         gxTv_SdtUsers_Gam3_Userpwd_z = "";
         gxTv_SdtUsers_Gam3_Userfirstname_z = "";
         gxTv_SdtUsers_Gam3_Userlastname_z = "";
         gxTv_SdtUsers_Gam3_Userbirthday_z = "";
         gxTv_SdtUsers_Gam3_Usergender_z = "";
         gxTv_SdtUsers_Gam3_Userurlimage_z = "";
         gxTv_SdtUsers_Gam3_Userurlprof_z = "";
         gxTv_SdtUsers_Gam3_Userphone_z = "";
         gxTv_SdtUsers_Gam3_Useraddress_z = "";
         gxTv_SdtUsers_Gam3_Useraddress2_z = "";
         gxTv_SdtUsers_Gam3_Usercity_z = "";
         gxTv_SdtUsers_Gam3_Userstate_z = "";
         gxTv_SdtUsers_Gam3_Countryid_z = "";
         gxTv_SdtUsers_Gam3_Userpostcode_z = "";
         gxTv_SdtUsers_Gam3_Userlng_z = "";
         gxTv_SdtUsers_Gam3_Usertimezone_z = "";
         gxTv_SdtUsers_Gam3_Userblklastdate_z = DateTime.MinValue;
         gxTv_SdtUsers_Gam3_Useractkey_z = "";
         gxTv_SdtUsers_Gam3_Useractdate_z = DateTime.MinValue;
         gxTv_SdtUsers_Gam3_Userrecpwdkey_z = "";
         gxTv_SdtUsers_Gam3_Userrecpwdkeyexp_z = DateTime.MinValue;
         gxTv_SdtUsers_Gam3_Userdatelastchgpwd_z = DateTime.MinValue;
         gxTv_SdtUsers_Gam3_Userdatelastauth_z = DateTime.MinValue;
         gxTv_SdtUsers_Gam3_Userdatareqcompletekey_z = "";
         gxTv_SdtUsers_Gam3_Usercredate_z = DateTime.MinValue;
         gxTv_SdtUsers_Gam3_Usercreuser_z = "";
         gxTv_SdtUsers_Gam3_Userupddate_z = DateTime.MinValue;
         gxTv_SdtUsers_Gam3_Userupduser_z = "";
      }

      public SdtUsers_Gam3( IGxContext context ) : this()
      {
         this.context = context;
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true);
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("UserGUID", gxTpr_Userguid, false);
         AddObjectProperty("UserNameSpace", gxTpr_Usernamespace, false);
         AddObjectProperty("UserAutTypeName", gxTpr_Userauttypename, false);
         AddObjectProperty("UserName", gxTpr_Username, false);
         AddObjectProperty("UserLogin", gxTpr_Userlogin, false);
         AddObjectProperty("UserExtId", gxTpr_Userextid, false);
         AddObjectProperty("UserEMail", gxTpr_Useremail, false);
         AddObjectProperty("UserPwd", gxTpr_Userpwd, false);
         AddObjectProperty("UserPwdEncryption", gxTpr_Userpwdencryption, false);
         AddObjectProperty("UserFirstName", gxTpr_Userfirstname, false);
         AddObjectProperty("UserLastName", gxTpr_Userlastname, false);
         AddObjectProperty("UserBirthday", gxTpr_Userbirthday, false);
         AddObjectProperty("UserGender", gxTpr_Usergender, false);
         AddObjectProperty("UserPhoto", gxTpr_Userphoto, false);
         AddObjectProperty("UserURLImage", gxTpr_Userurlimage, false);
         AddObjectProperty("UserURLProf", gxTpr_Userurlprof, false);
         AddObjectProperty("UserPhone", gxTpr_Userphone, false);
         AddObjectProperty("UserAddress", gxTpr_Useraddress, false);
         AddObjectProperty("UserAddress2", gxTpr_Useraddress2, false);
         AddObjectProperty("UserCity", gxTpr_Usercity, false);
         AddObjectProperty("UserState", gxTpr_Userstate, false);
         AddObjectProperty("CountryId", gxTpr_Countryid, false);
         AddObjectProperty("UserPostCode", gxTpr_Userpostcode, false);
         AddObjectProperty("UserLng", gxTpr_Userlng, false);
         AddObjectProperty("UserTimeZone", gxTpr_Usertimezone, false);
         AddObjectProperty("UserNotRcvInf", gxTpr_Usernotrcvinf, false);
         AddObjectProperty("UserIsBlk", gxTpr_Userisblk, false);
         AddObjectProperty("UserBlkLastDate", gxTpr_Userblklastdate, false);
         AddObjectProperty("UserIsAct", gxTpr_Userisact, false);
         AddObjectProperty("UserActKey", gxTpr_Useractkey, false);
         AddObjectProperty("UserActDate", gxTpr_Useractdate, false);
         AddObjectProperty("UserNotChgPwd", gxTpr_Usernotchgpwd, false);
         AddObjectProperty("UserChgPwdNexLog", gxTpr_Userchgpwdnexlog, false);
         AddObjectProperty("UserPwdNevExp", gxTpr_Userpwdnevexp, false);
         AddObjectProperty("UserRecPwdKey", gxTpr_Userrecpwdkey, false);
         AddObjectProperty("UserRecPwdKeyExp", gxTpr_Userrecpwdkeyexp, false);
         AddObjectProperty("UserDateLastChgPwd", gxTpr_Userdatelastchgpwd, false);
         AddObjectProperty("UserDateLastAuth", gxTpr_Userdatelastauth, false);
         AddObjectProperty("UserDataReqComplete", gxTpr_Userdatareqcomplete, false);
         AddObjectProperty("UserDataReqCompleteKey", gxTpr_Userdatareqcompletekey, false);
         AddObjectProperty("UserIsDevice", gxTpr_Userisdevice, false);
         AddObjectProperty("UserIsDlt", gxTpr_Userisdlt, false);
         AddObjectProperty("UserCreDate", gxTpr_Usercredate, false);
         AddObjectProperty("UserCreUser", gxTpr_Usercreuser, false);
         AddObjectProperty("UserUpdDate", gxTpr_Userupddate, false);
         AddObjectProperty("UserUpdUser", gxTpr_Userupduser, false);
         AddObjectProperty("Mode", gxTpr_Mode, false);
         AddObjectProperty("Initialized", gxTpr_Initialized, false);
         AddObjectProperty("UserGUID_Z", gxTpr_Userguid_z, false);
         AddObjectProperty("UserNameSpace_Z", gxTpr_Usernamespace_z, false);
         AddObjectProperty("UserAutTypeName_Z", gxTpr_Userauttypename_z, false);
         AddObjectProperty("UserName_Z", gxTpr_Username_z, false);
         AddObjectProperty("UserLogin_Z", gxTpr_Userlogin_z, false);
         AddObjectProperty("UserExtId_Z", gxTpr_Userextid_z, false);
         AddObjectProperty("UserEMail_Z", gxTpr_Useremail_z, false);
         AddObjectProperty("UserPwd_Z", gxTpr_Userpwd_z, false);
         AddObjectProperty("UserFirstName_Z", gxTpr_Userfirstname_z, false);
         AddObjectProperty("UserLastName_Z", gxTpr_Userlastname_z, false);
         AddObjectProperty("UserBirthday_Z", gxTpr_Userbirthday_z, false);
         AddObjectProperty("UserGender_Z", gxTpr_Usergender_z, false);
         AddObjectProperty("UserURLImage_Z", gxTpr_Userurlimage_z, false);
         AddObjectProperty("UserURLProf_Z", gxTpr_Userurlprof_z, false);
         AddObjectProperty("UserPhone_Z", gxTpr_Userphone_z, false);
         AddObjectProperty("UserAddress_Z", gxTpr_Useraddress_z, false);
         AddObjectProperty("UserAddress2_Z", gxTpr_Useraddress2_z, false);
         AddObjectProperty("UserCity_Z", gxTpr_Usercity_z, false);
         AddObjectProperty("UserState_Z", gxTpr_Userstate_z, false);
         AddObjectProperty("CountryId_Z", gxTpr_Countryid_z, false);
         AddObjectProperty("UserPostCode_Z", gxTpr_Userpostcode_z, false);
         AddObjectProperty("UserLng_Z", gxTpr_Userlng_z, false);
         AddObjectProperty("UserTimeZone_Z", gxTpr_Usertimezone_z, false);
         AddObjectProperty("UserNotRcvInf_Z", gxTpr_Usernotrcvinf_z, false);
         AddObjectProperty("UserIsBlk_Z", gxTpr_Userisblk_z, false);
         AddObjectProperty("UserBlkLastDate_Z", gxTpr_Userblklastdate_z, false);
         AddObjectProperty("UserIsAct_Z", gxTpr_Userisact_z, false);
         AddObjectProperty("UserActKey_Z", gxTpr_Useractkey_z, false);
         AddObjectProperty("UserActDate_Z", gxTpr_Useractdate_z, false);
         AddObjectProperty("UserNotChgPwd_Z", gxTpr_Usernotchgpwd_z, false);
         AddObjectProperty("UserChgPwdNexLog_Z", gxTpr_Userchgpwdnexlog_z, false);
         AddObjectProperty("UserPwdNevExp_Z", gxTpr_Userpwdnevexp_z, false);
         AddObjectProperty("UserRecPwdKey_Z", gxTpr_Userrecpwdkey_z, false);
         AddObjectProperty("UserRecPwdKeyExp_Z", gxTpr_Userrecpwdkeyexp_z, false);
         AddObjectProperty("UserDateLastChgPwd_Z", gxTpr_Userdatelastchgpwd_z, false);
         AddObjectProperty("UserDateLastAuth_Z", gxTpr_Userdatelastauth_z, false);
         AddObjectProperty("UserDataReqComplete_Z", gxTpr_Userdatareqcomplete_z, false);
         AddObjectProperty("UserDataReqCompleteKey_Z", gxTpr_Userdatareqcompletekey_z, false);
         AddObjectProperty("UserIsDevice_Z", gxTpr_Userisdevice_z, false);
         AddObjectProperty("UserIsDlt_Z", gxTpr_Userisdlt_z, false);
         AddObjectProperty("UserCreDate_Z", gxTpr_Usercredate_z, false);
         AddObjectProperty("UserCreUser_Z", gxTpr_Usercreuser_z, false);
         AddObjectProperty("UserUpdDate_Z", gxTpr_Userupddate_z, false);
         AddObjectProperty("UserUpdUser_Z", gxTpr_Userupduser_z, false);
         AddObjectProperty("UserExtId_N", gxTpr_Userextid_n, false);
         AddObjectProperty("UserFirstName_N", gxTpr_Userfirstname_n, false);
         AddObjectProperty("UserLastName_N", gxTpr_Userlastname_n, false);
         AddObjectProperty("UserBirthday_N", gxTpr_Userbirthday_n, false);
         AddObjectProperty("UserPhoto_N", gxTpr_Userphoto_n, false);
         AddObjectProperty("UserURLImage_N", gxTpr_Userurlimage_n, false);
         AddObjectProperty("UserURLProf_N", gxTpr_Userurlprof_n, false);
         AddObjectProperty("UserPhone_N", gxTpr_Userphone_n, false);
         AddObjectProperty("UserAddress_N", gxTpr_Useraddress_n, false);
         AddObjectProperty("UserAddress2_N", gxTpr_Useraddress2_n, false);
         AddObjectProperty("UserCity_N", gxTpr_Usercity_n, false);
         AddObjectProperty("UserState_N", gxTpr_Userstate_n, false);
         AddObjectProperty("CountryId_N", gxTpr_Countryid_n, false);
         AddObjectProperty("UserPostCode_N", gxTpr_Userpostcode_n, false);
         AddObjectProperty("UserLng_N", gxTpr_Userlng_n, false);
         AddObjectProperty("UserTimeZone_N", gxTpr_Usertimezone_n, false);
         AddObjectProperty("UserBlkLastDate_N", gxTpr_Userblklastdate_n, false);
         AddObjectProperty("UserActKey_N", gxTpr_Useractkey_n, false);
         AddObjectProperty("UserActDate_N", gxTpr_Useractdate_n, false);
         AddObjectProperty("UserRecPwdKey_N", gxTpr_Userrecpwdkey_n, false);
         AddObjectProperty("UserRecPwdKeyExp_N", gxTpr_Userrecpwdkeyexp_n, false);
         AddObjectProperty("UserDateLastChgPwd_N", gxTpr_Userdatelastchgpwd_n, false);
         AddObjectProperty("UserDateLastAuth_N", gxTpr_Userdatelastauth_n, false);
         AddObjectProperty("UserDataReqCompleteKey_N", gxTpr_Userdatareqcompletekey_n, false);
         AddObjectProperty("UserCreDate_N", gxTpr_Usercredate_n, false);
         AddObjectProperty("UserCreUser_N", gxTpr_Usercreuser_n, false);
         AddObjectProperty("UserUpdDate_N", gxTpr_Userupddate_n, false);
         AddObjectProperty("UserUpdUser_N", gxTpr_Userupduser_n, false);
      }

      [SoapElement(ElementName = "UserGUID")]
      [XmlElement(ElementName = "UserGUID")]
      public string gxTpr_Userguid
      {
         get {
            return gxTv_SdtUsers_Gam3_Userguid;
         }
         set {
            gxTv_SdtUsers_Gam3_Userguid = value;
            SetDirty("Userguid");
         }
      }

      [SoapElement(ElementName = "UserNameSpace")]
      [XmlElement(ElementName = "UserNameSpace")]
      public string gxTpr_Usernamespace
      {
         get {
            return gxTv_SdtUsers_Gam3_Usernamespace;
         }
         set {
            gxTv_SdtUsers_Gam3_Usernamespace = value;
            SetDirty("Usernamespace");
         }
      }

      [SoapElement(ElementName = "UserAutTypeName")]
      [XmlElement(ElementName = "UserAutTypeName")]
      public string gxTpr_Userauttypename
      {
         get {
            return gxTv_SdtUsers_Gam3_Userauttypename;
         }
         set {
            gxTv_SdtUsers_Gam3_Userauttypename = value;
            SetDirty("Userauttypename");
         }
      }

      [SoapElement(ElementName = "UserName")]
      [XmlElement(ElementName = "UserName")]
      public string gxTpr_Username
      {
         get {
            return gxTv_SdtUsers_Gam3_Username;
         }
         set {
            gxTv_SdtUsers_Gam3_Username = value;
            SetDirty("Username");
         }
      }

      [SoapElement(ElementName = "UserLogin")]
      [XmlElement(ElementName = "UserLogin")]
      public string gxTpr_Userlogin
      {
         get {
            return gxTv_SdtUsers_Gam3_Userlogin;
         }
         set {
            gxTv_SdtUsers_Gam3_Userlogin = value;
            SetDirty("Userlogin");
         }
      }

      [SoapElement(ElementName = "UserExtId")]
      [XmlElement(ElementName = "UserExtId")]
      public string gxTpr_Userextid
      {
         get {
            return gxTv_SdtUsers_Gam3_Userextid;
         }
         set {
            gxTv_SdtUsers_Gam3_Userextid = value;
            SetDirty("Userextid");
         }
      }

      [SoapElement(ElementName = "UserEMail")]
      [XmlElement(ElementName = "UserEMail")]
      public string gxTpr_Useremail
      {
         get {
            return gxTv_SdtUsers_Gam3_Useremail;
         }
         set {
            gxTv_SdtUsers_Gam3_Useremail = value;
            SetDirty("Useremail");
         }
      }

      [SoapElement(ElementName = "UserPwd")]
      [XmlElement(ElementName = "UserPwd")]
      public string gxTpr_Userpwd
      {
         get {
            return gxTv_SdtUsers_Gam3_Userpwd;
         }
         set {
            gxTv_SdtUsers_Gam3_Userpwd = value;
            SetDirty("Userpwd");
         }
      }

      [SoapElement(ElementName = "UserPwdEncryption")]
      [XmlElement(ElementName = "UserPwdEncryption")]
      public string gxTpr_Userpwdencryption
      {
         get {
            return gxTv_SdtUsers_Gam3_Userpwdencryption;
         }
         set {
            gxTv_SdtUsers_Gam3_Userpwdencryption = value;
            SetDirty("Userpwdencryption");
         }
      }

      [SoapElement(ElementName = "UserFirstName")]
      [XmlElement(ElementName = "UserFirstName")]
      public string gxTpr_Userfirstname
      {
         get {
            return gxTv_SdtUsers_Gam3_Userfirstname;
         }
         set {
            gxTv_SdtUsers_Gam3_Userfirstname = value;
            SetDirty("Userfirstname");
         }
      }

      [SoapElement(ElementName = "UserLastName")]
      [XmlElement(ElementName = "UserLastName")]
      public string gxTpr_Userlastname
      {
         get {
            return gxTv_SdtUsers_Gam3_Userlastname;
         }
         set {
            gxTv_SdtUsers_Gam3_Userlastname = value;
            SetDirty("Userlastname");
         }
      }

      [SoapElement(ElementName = "UserBirthday")]
      [XmlElement(ElementName = "UserBirthday")]
      public string gxTpr_Userbirthday
      {
         get {
            return gxTv_SdtUsers_Gam3_Userbirthday;
         }
         set {
            gxTv_SdtUsers_Gam3_Userbirthday = value;
            SetDirty("Userbirthday");
         }
      }

      [SoapElement(ElementName = "UserGender")]
      [XmlElement(ElementName = "UserGender")]
      public string gxTpr_Usergender
      {
         get {
            return gxTv_SdtUsers_Gam3_Usergender;
         }
         set {
            gxTv_SdtUsers_Gam3_Usergender = value;
            SetDirty("Usergender");
         }
      }

      [SoapElement(ElementName = "UserPhoto")]
      [XmlElement(ElementName = "UserPhoto")]
      public string gxTpr_Userphoto
      {
         get {
            return gxTv_SdtUsers_Gam3_Userphoto;
         }
         set {
            gxTv_SdtUsers_Gam3_Userphoto = value;
            SetDirty("Userphoto");
         }
      }

      [SoapElement(ElementName = "UserURLImage")]
      [XmlElement(ElementName = "UserURLImage")]
      public string gxTpr_Userurlimage
      {
         get {
            return gxTv_SdtUsers_Gam3_Userurlimage;
         }
         set {
            gxTv_SdtUsers_Gam3_Userurlimage = value;
            SetDirty("Userurlimage");
         }
      }

      [SoapElement(ElementName = "UserURLProf")]
      [XmlElement(ElementName = "UserURLProf")]
      public string gxTpr_Userurlprof
      {
         get {
            return gxTv_SdtUsers_Gam3_Userurlprof;
         }
         set {
            gxTv_SdtUsers_Gam3_Userurlprof = value;
            SetDirty("Userurlprof");
         }
      }

      [SoapElement(ElementName = "UserPhone")]
      [XmlElement(ElementName = "UserPhone")]
      public string gxTpr_Userphone
      {
         get {
            return gxTv_SdtUsers_Gam3_Userphone;
         }
         set {
            gxTv_SdtUsers_Gam3_Userphone = value;
            SetDirty("Userphone");
         }
      }

      [SoapElement(ElementName = "UserAddress")]
      [XmlElement(ElementName = "UserAddress")]
      public string gxTpr_Useraddress
      {
         get {
            return gxTv_SdtUsers_Gam3_Useraddress;
         }
         set {
            gxTv_SdtUsers_Gam3_Useraddress = value;
            SetDirty("Useraddress");
         }
      }

      [SoapElement(ElementName = "UserAddress2")]
      [XmlElement(ElementName = "UserAddress2")]
      public string gxTpr_Useraddress2
      {
         get {
            return gxTv_SdtUsers_Gam3_Useraddress2;
         }
         set {
            gxTv_SdtUsers_Gam3_Useraddress2 = value;
            SetDirty("Useraddress2");
         }
      }

      [SoapElement(ElementName = "UserCity")]
      [XmlElement(ElementName = "UserCity")]
      public string gxTpr_Usercity
      {
         get {
            return gxTv_SdtUsers_Gam3_Usercity;
         }
         set {
            gxTv_SdtUsers_Gam3_Usercity = value;
            SetDirty("Usercity");
         }
      }

      [SoapElement(ElementName = "UserState")]
      [XmlElement(ElementName = "UserState")]
      public string gxTpr_Userstate
      {
         get {
            return gxTv_SdtUsers_Gam3_Userstate;
         }
         set {
            gxTv_SdtUsers_Gam3_Userstate = value;
            SetDirty("Userstate");
         }
      }

      [SoapElement(ElementName = "CountryId")]
      [XmlElement(ElementName = "CountryId")]
      public string gxTpr_Countryid
      {
         get {
            return gxTv_SdtUsers_Gam3_Countryid;
         }
         set {
            gxTv_SdtUsers_Gam3_Countryid = value;
            SetDirty("Countryid");
         }
      }

      [SoapElement(ElementName = "UserPostCode")]
      [XmlElement(ElementName = "UserPostCode")]
      public string gxTpr_Userpostcode
      {
         get {
            return gxTv_SdtUsers_Gam3_Userpostcode;
         }
         set {
            gxTv_SdtUsers_Gam3_Userpostcode = value;
            SetDirty("Userpostcode");
         }
      }

      [SoapElement(ElementName = "UserLng")]
      [XmlElement(ElementName = "UserLng")]
      public string gxTpr_Userlng
      {
         get {
            return gxTv_SdtUsers_Gam3_Userlng;
         }
         set {
            gxTv_SdtUsers_Gam3_Userlng = value;
            SetDirty("Userlng");
         }
      }

      [SoapElement(ElementName = "UserTimeZone")]
      [XmlElement(ElementName = "UserTimeZone")]
      public string gxTpr_Usertimezone
      {
         get {
            return gxTv_SdtUsers_Gam3_Usertimezone;
         }
         set {
            gxTv_SdtUsers_Gam3_Usertimezone = value;
            SetDirty("Usertimezone");
         }
      }

      [SoapElement(ElementName = "UserNotRcvInf")]
      [XmlElement(ElementName = "UserNotRcvInf")]
      public bool gxTpr_Usernotrcvinf
      {
         get {
            return gxTv_SdtUsers_Gam3_Usernotrcvinf;
         }
         set {
            gxTv_SdtUsers_Gam3_Usernotrcvinf = value;
            SetDirty("Usernotrcvinf");
         }
      }

      [SoapElement(ElementName = "UserIsBlk")]
      [XmlElement(ElementName = "UserIsBlk")]
      public bool gxTpr_Userisblk
      {
         get {
            return gxTv_SdtUsers_Gam3_Userisblk;
         }
         set {
            gxTv_SdtUsers_Gam3_Userisblk = value;
            SetDirty("Userisblk");
         }
      }

      [SoapElement(ElementName = "UserBlkLastDate")]
      [XmlElement(ElementName = "UserBlkLastDate")]
      public DateTime gxTpr_Userblklastdate
      {
         get {
            return gxTv_SdtUsers_Gam3_Userblklastdate;
         }
         set {
            gxTv_SdtUsers_Gam3_Userblklastdate = value;
            SetDirty("Userblklastdate");
         }
      }

      [SoapElement(ElementName = "UserIsAct")]
      [XmlElement(ElementName = "UserIsAct")]
      public bool gxTpr_Userisact
      {
         get {
            return gxTv_SdtUsers_Gam3_Userisact;
         }
         set {
            gxTv_SdtUsers_Gam3_Userisact = value;
            SetDirty("Userisact");
         }
      }

      [SoapElement(ElementName = "UserActKey")]
      [XmlElement(ElementName = "UserActKey")]
      public string gxTpr_Useractkey
      {
         get {
            return gxTv_SdtUsers_Gam3_Useractkey;
         }
         set {
            gxTv_SdtUsers_Gam3_Useractkey = value;
            SetDirty("Useractkey");
         }
      }

      [SoapElement(ElementName = "UserActDate")]
      [XmlElement(ElementName = "UserActDate")]
      public DateTime gxTpr_Useractdate
      {
         get {
            return gxTv_SdtUsers_Gam3_Useractdate;
         }
         set {
            gxTv_SdtUsers_Gam3_Useractdate = value;
            SetDirty("Useractdate");
         }
      }

      [SoapElement(ElementName = "UserNotChgPwd")]
      [XmlElement(ElementName = "UserNotChgPwd")]
      public bool gxTpr_Usernotchgpwd
      {
         get {
            return gxTv_SdtUsers_Gam3_Usernotchgpwd;
         }
         set {
            gxTv_SdtUsers_Gam3_Usernotchgpwd = value;
            SetDirty("Usernotchgpwd");
         }
      }

      [SoapElement(ElementName = "UserChgPwdNexLog")]
      [XmlElement(ElementName = "UserChgPwdNexLog")]
      public bool gxTpr_Userchgpwdnexlog
      {
         get {
            return gxTv_SdtUsers_Gam3_Userchgpwdnexlog;
         }
         set {
            gxTv_SdtUsers_Gam3_Userchgpwdnexlog = value;
            SetDirty("Userchgpwdnexlog");
         }
      }

      [SoapElement(ElementName = "UserPwdNevExp")]
      [XmlElement(ElementName = "UserPwdNevExp")]
      public bool gxTpr_Userpwdnevexp
      {
         get {
            return gxTv_SdtUsers_Gam3_Userpwdnevexp;
         }
         set {
            gxTv_SdtUsers_Gam3_Userpwdnevexp = value;
            SetDirty("Userpwdnevexp");
         }
      }

      [SoapElement(ElementName = "UserRecPwdKey")]
      [XmlElement(ElementName = "UserRecPwdKey")]
      public string gxTpr_Userrecpwdkey
      {
         get {
            return gxTv_SdtUsers_Gam3_Userrecpwdkey;
         }
         set {
            gxTv_SdtUsers_Gam3_Userrecpwdkey = value;
            SetDirty("Userrecpwdkey");
         }
      }

      [SoapElement(ElementName = "UserRecPwdKeyExp")]
      [XmlElement(ElementName = "UserRecPwdKeyExp")]
      public DateTime gxTpr_Userrecpwdkeyexp
      {
         get {
            return gxTv_SdtUsers_Gam3_Userrecpwdkeyexp;
         }
         set {
            gxTv_SdtUsers_Gam3_Userrecpwdkeyexp = value;
            SetDirty("Userrecpwdkeyexp");
         }
      }

      [SoapElement(ElementName = "UserDateLastChgPwd")]
      [XmlElement(ElementName = "UserDateLastChgPwd")]
      public DateTime gxTpr_Userdatelastchgpwd
      {
         get {
            return gxTv_SdtUsers_Gam3_Userdatelastchgpwd;
         }
         set {
            gxTv_SdtUsers_Gam3_Userdatelastchgpwd = value;
            SetDirty("Userdatelastchgpwd");
         }
      }

      [SoapElement(ElementName = "UserDateLastAuth")]
      [XmlElement(ElementName = "UserDateLastAuth")]
      public DateTime gxTpr_Userdatelastauth
      {
         get {
            return gxTv_SdtUsers_Gam3_Userdatelastauth;
         }
         set {
            gxTv_SdtUsers_Gam3_Userdatelastauth = value;
            SetDirty("Userdatelastauth");
         }
      }

      [SoapElement(ElementName = "UserDataReqComplete")]
      [XmlElement(ElementName = "UserDataReqComplete")]
      public bool gxTpr_Userdatareqcomplete
      {
         get {
            return gxTv_SdtUsers_Gam3_Userdatareqcomplete;
         }
         set {
            gxTv_SdtUsers_Gam3_Userdatareqcomplete = value;
            SetDirty("Userdatareqcomplete");
         }
      }

      [SoapElement(ElementName = "UserDataReqCompleteKey")]
      [XmlElement(ElementName = "UserDataReqCompleteKey")]
      public string gxTpr_Userdatareqcompletekey
      {
         get {
            return gxTv_SdtUsers_Gam3_Userdatareqcompletekey;
         }
         set {
            gxTv_SdtUsers_Gam3_Userdatareqcompletekey = value;
            SetDirty("Userdatareqcompletekey");
         }
      }

      [SoapElement(ElementName = "UserIsDevice")]
      [XmlElement(ElementName = "UserIsDevice")]
      public bool gxTpr_Userisdevice
      {
         get {
            return gxTv_SdtUsers_Gam3_Userisdevice;
         }
         set {
            gxTv_SdtUsers_Gam3_Userisdevice = value;
            SetDirty("Userisdevice");
         }
      }

      [SoapElement(ElementName = "UserIsDlt")]
      [XmlElement(ElementName = "UserIsDlt")]
      public bool gxTpr_Userisdlt
      {
         get {
            return gxTv_SdtUsers_Gam3_Userisdlt;
         }
         set {
            gxTv_SdtUsers_Gam3_Userisdlt = value;
            SetDirty("Userisdlt");
         }
      }

      [SoapElement(ElementName = "UserCreDate")]
      [XmlElement(ElementName = "UserCreDate")]
      public DateTime gxTpr_Usercredate
      {
         get {
            return gxTv_SdtUsers_Gam3_Usercredate;
         }
         set {
            gxTv_SdtUsers_Gam3_Usercredate = value;
            SetDirty("Usercredate");
         }
      }

      [SoapElement(ElementName = "UserCreUser")]
      [XmlElement(ElementName = "UserCreUser")]
      public string gxTpr_Usercreuser
      {
         get {
            return gxTv_SdtUsers_Gam3_Usercreuser;
         }
         set {
            gxTv_SdtUsers_Gam3_Usercreuser = value;
            SetDirty("Usercreuser");
         }
      }

      [SoapElement(ElementName = "UserUpdDate")]
      [XmlElement(ElementName = "UserUpdDate")]
      public DateTime gxTpr_Userupddate
      {
         get {
            return gxTv_SdtUsers_Gam3_Userupddate;
         }
         set {
            gxTv_SdtUsers_Gam3_Userupddate = value;
            SetDirty("Userupddate");
         }
      }

      [SoapElement(ElementName = "UserUpdUser")]
      [XmlElement(ElementName = "UserUpdUser")]
      public string gxTpr_Userupduser
      {
         get {
            return gxTv_SdtUsers_Gam3_Userupduser;
         }
         set {
            gxTv_SdtUsers_Gam3_Userupduser = value;
            SetDirty("Userupduser");
         }
      }

      [SoapElement(ElementName = "Mode")]
      [XmlElement(ElementName = "Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtUsers_Gam3_Mode;
         }
         set {
            gxTv_SdtUsers_Gam3_Mode = value;
            SetDirty("Mode");
         }
      }

      [SoapElement(ElementName = "Initialized")]
      [XmlElement(ElementName = "Initialized")]
      public decimal gxTpr_Initialized
      {
         get {
            return gxTv_SdtUsers_Gam3_Initialized;
         }
         set {
            gxTv_SdtUsers_Gam3_Initialized = value;
            SetDirty("Initialized");
         }
      }

      [SoapElement(ElementName = "UserGUID_Z")]
      [XmlElement(ElementName = "UserGUID_Z")]
      public string gxTpr_Userguid_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userguid_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userguid_z = value;
            SetDirty("Userguid_z");
         }
      }

      [SoapElement(ElementName = "UserNameSpace_Z")]
      [XmlElement(ElementName = "UserNameSpace_Z")]
      public string gxTpr_Usernamespace_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Usernamespace_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Usernamespace_z = value;
            SetDirty("Usernamespace_z");
         }
      }

      [SoapElement(ElementName = "UserAutTypeName_Z")]
      [XmlElement(ElementName = "UserAutTypeName_Z")]
      public string gxTpr_Userauttypename_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userauttypename_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userauttypename_z = value;
            SetDirty("Userauttypename_z");
         }
      }

      [SoapElement(ElementName = "UserName_Z")]
      [XmlElement(ElementName = "UserName_Z")]
      public string gxTpr_Username_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Username_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Username_z = value;
            SetDirty("Username_z");
         }
      }

      [SoapElement(ElementName = "UserLogin_Z")]
      [XmlElement(ElementName = "UserLogin_Z")]
      public string gxTpr_Userlogin_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userlogin_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userlogin_z = value;
            SetDirty("Userlogin_z");
         }
      }

      [SoapElement(ElementName = "UserExtId_Z")]
      [XmlElement(ElementName = "UserExtId_Z")]
      public string gxTpr_Userextid_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userextid_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userextid_z = value;
            SetDirty("Userextid_z");
         }
      }

      [SoapElement(ElementName = "UserEMail_Z")]
      [XmlElement(ElementName = "UserEMail_Z")]
      public string gxTpr_Useremail_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Useremail_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Useremail_z = value;
            SetDirty("Useremail_z");
         }
      }

      [SoapElement(ElementName = "UserPwd_Z")]
      [XmlElement(ElementName = "UserPwd_Z")]
      public string gxTpr_Userpwd_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userpwd_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userpwd_z = value;
            SetDirty("Userpwd_z");
         }
      }

      [SoapElement(ElementName = "UserFirstName_Z")]
      [XmlElement(ElementName = "UserFirstName_Z")]
      public string gxTpr_Userfirstname_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userfirstname_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userfirstname_z = value;
            SetDirty("Userfirstname_z");
         }
      }

      [SoapElement(ElementName = "UserLastName_Z")]
      [XmlElement(ElementName = "UserLastName_Z")]
      public string gxTpr_Userlastname_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userlastname_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userlastname_z = value;
            SetDirty("Userlastname_z");
         }
      }

      [SoapElement(ElementName = "UserBirthday_Z")]
      [XmlElement(ElementName = "UserBirthday_Z")]
      public string gxTpr_Userbirthday_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userbirthday_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userbirthday_z = value;
            SetDirty("Userbirthday_z");
         }
      }

      [SoapElement(ElementName = "UserGender_Z")]
      [XmlElement(ElementName = "UserGender_Z")]
      public string gxTpr_Usergender_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Usergender_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Usergender_z = value;
            SetDirty("Usergender_z");
         }
      }

      [SoapElement(ElementName = "UserURLImage_Z")]
      [XmlElement(ElementName = "UserURLImage_Z")]
      public string gxTpr_Userurlimage_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userurlimage_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userurlimage_z = value;
            SetDirty("Userurlimage_z");
         }
      }

      [SoapElement(ElementName = "UserURLProf_Z")]
      [XmlElement(ElementName = "UserURLProf_Z")]
      public string gxTpr_Userurlprof_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userurlprof_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userurlprof_z = value;
            SetDirty("Userurlprof_z");
         }
      }

      [SoapElement(ElementName = "UserPhone_Z")]
      [XmlElement(ElementName = "UserPhone_Z")]
      public string gxTpr_Userphone_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userphone_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userphone_z = value;
            SetDirty("Userphone_z");
         }
      }

      [SoapElement(ElementName = "UserAddress_Z")]
      [XmlElement(ElementName = "UserAddress_Z")]
      public string gxTpr_Useraddress_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Useraddress_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Useraddress_z = value;
            SetDirty("Useraddress_z");
         }
      }

      [SoapElement(ElementName = "UserAddress2_Z")]
      [XmlElement(ElementName = "UserAddress2_Z")]
      public string gxTpr_Useraddress2_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Useraddress2_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Useraddress2_z = value;
            SetDirty("Useraddress2_z");
         }
      }

      [SoapElement(ElementName = "UserCity_Z")]
      [XmlElement(ElementName = "UserCity_Z")]
      public string gxTpr_Usercity_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Usercity_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Usercity_z = value;
            SetDirty("Usercity_z");
         }
      }

      [SoapElement(ElementName = "UserState_Z")]
      [XmlElement(ElementName = "UserState_Z")]
      public string gxTpr_Userstate_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userstate_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userstate_z = value;
            SetDirty("Userstate_z");
         }
      }

      [SoapElement(ElementName = "CountryId_Z")]
      [XmlElement(ElementName = "CountryId_Z")]
      public string gxTpr_Countryid_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Countryid_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Countryid_z = value;
            SetDirty("Countryid_z");
         }
      }

      [SoapElement(ElementName = "UserPostCode_Z")]
      [XmlElement(ElementName = "UserPostCode_Z")]
      public string gxTpr_Userpostcode_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userpostcode_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userpostcode_z = value;
            SetDirty("Userpostcode_z");
         }
      }

      [SoapElement(ElementName = "UserLng_Z")]
      [XmlElement(ElementName = "UserLng_Z")]
      public string gxTpr_Userlng_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userlng_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userlng_z = value;
            SetDirty("Userlng_z");
         }
      }

      [SoapElement(ElementName = "UserTimeZone_Z")]
      [XmlElement(ElementName = "UserTimeZone_Z")]
      public string gxTpr_Usertimezone_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Usertimezone_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Usertimezone_z = value;
            SetDirty("Usertimezone_z");
         }
      }

      [SoapElement(ElementName = "UserNotRcvInf_Z")]
      [XmlElement(ElementName = "UserNotRcvInf_Z")]
      public bool gxTpr_Usernotrcvinf_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Usernotrcvinf_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Usernotrcvinf_z = value;
            SetDirty("Usernotrcvinf_z");
         }
      }

      [SoapElement(ElementName = "UserIsBlk_Z")]
      [XmlElement(ElementName = "UserIsBlk_Z")]
      public bool gxTpr_Userisblk_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userisblk_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userisblk_z = value;
            SetDirty("Userisblk_z");
         }
      }

      [SoapElement(ElementName = "UserBlkLastDate_Z")]
      [XmlElement(ElementName = "UserBlkLastDate_Z")]
      public DateTime gxTpr_Userblklastdate_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userblklastdate_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userblklastdate_z = value;
            SetDirty("Userblklastdate_z");
         }
      }

      [SoapElement(ElementName = "UserIsAct_Z")]
      [XmlElement(ElementName = "UserIsAct_Z")]
      public bool gxTpr_Userisact_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userisact_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userisact_z = value;
            SetDirty("Userisact_z");
         }
      }

      [SoapElement(ElementName = "UserActKey_Z")]
      [XmlElement(ElementName = "UserActKey_Z")]
      public string gxTpr_Useractkey_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Useractkey_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Useractkey_z = value;
            SetDirty("Useractkey_z");
         }
      }

      [SoapElement(ElementName = "UserActDate_Z")]
      [XmlElement(ElementName = "UserActDate_Z")]
      public DateTime gxTpr_Useractdate_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Useractdate_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Useractdate_z = value;
            SetDirty("Useractdate_z");
         }
      }

      [SoapElement(ElementName = "UserNotChgPwd_Z")]
      [XmlElement(ElementName = "UserNotChgPwd_Z")]
      public bool gxTpr_Usernotchgpwd_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Usernotchgpwd_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Usernotchgpwd_z = value;
            SetDirty("Usernotchgpwd_z");
         }
      }

      [SoapElement(ElementName = "UserChgPwdNexLog_Z")]
      [XmlElement(ElementName = "UserChgPwdNexLog_Z")]
      public bool gxTpr_Userchgpwdnexlog_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userchgpwdnexlog_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userchgpwdnexlog_z = value;
            SetDirty("Userchgpwdnexlog_z");
         }
      }

      [SoapElement(ElementName = "UserPwdNevExp_Z")]
      [XmlElement(ElementName = "UserPwdNevExp_Z")]
      public bool gxTpr_Userpwdnevexp_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userpwdnevexp_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userpwdnevexp_z = value;
            SetDirty("Userpwdnevexp_z");
         }
      }

      [SoapElement(ElementName = "UserRecPwdKey_Z")]
      [XmlElement(ElementName = "UserRecPwdKey_Z")]
      public string gxTpr_Userrecpwdkey_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userrecpwdkey_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userrecpwdkey_z = value;
            SetDirty("Userrecpwdkey_z");
         }
      }

      [SoapElement(ElementName = "UserRecPwdKeyExp_Z")]
      [XmlElement(ElementName = "UserRecPwdKeyExp_Z")]
      public DateTime gxTpr_Userrecpwdkeyexp_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userrecpwdkeyexp_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userrecpwdkeyexp_z = value;
            SetDirty("Userrecpwdkeyexp_z");
         }
      }

      [SoapElement(ElementName = "UserDateLastChgPwd_Z")]
      [XmlElement(ElementName = "UserDateLastChgPwd_Z")]
      public DateTime gxTpr_Userdatelastchgpwd_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userdatelastchgpwd_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userdatelastchgpwd_z = value;
            SetDirty("Userdatelastchgpwd_z");
         }
      }

      [SoapElement(ElementName = "UserDateLastAuth_Z")]
      [XmlElement(ElementName = "UserDateLastAuth_Z")]
      public DateTime gxTpr_Userdatelastauth_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userdatelastauth_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userdatelastauth_z = value;
            SetDirty("Userdatelastauth_z");
         }
      }

      [SoapElement(ElementName = "UserDataReqComplete_Z")]
      [XmlElement(ElementName = "UserDataReqComplete_Z")]
      public bool gxTpr_Userdatareqcomplete_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userdatareqcomplete_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userdatareqcomplete_z = value;
            SetDirty("Userdatareqcomplete_z");
         }
      }

      [SoapElement(ElementName = "UserDataReqCompleteKey_Z")]
      [XmlElement(ElementName = "UserDataReqCompleteKey_Z")]
      public string gxTpr_Userdatareqcompletekey_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userdatareqcompletekey_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userdatareqcompletekey_z = value;
            SetDirty("Userdatareqcompletekey_z");
         }
      }

      [SoapElement(ElementName = "UserIsDevice_Z")]
      [XmlElement(ElementName = "UserIsDevice_Z")]
      public bool gxTpr_Userisdevice_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userisdevice_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userisdevice_z = value;
            SetDirty("Userisdevice_z");
         }
      }

      [SoapElement(ElementName = "UserIsDlt_Z")]
      [XmlElement(ElementName = "UserIsDlt_Z")]
      public bool gxTpr_Userisdlt_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userisdlt_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userisdlt_z = value;
            SetDirty("Userisdlt_z");
         }
      }

      [SoapElement(ElementName = "UserCreDate_Z")]
      [XmlElement(ElementName = "UserCreDate_Z")]
      public DateTime gxTpr_Usercredate_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Usercredate_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Usercredate_z = value;
            SetDirty("Usercredate_z");
         }
      }

      [SoapElement(ElementName = "UserCreUser_Z")]
      [XmlElement(ElementName = "UserCreUser_Z")]
      public string gxTpr_Usercreuser_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Usercreuser_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Usercreuser_z = value;
            SetDirty("Usercreuser_z");
         }
      }

      [SoapElement(ElementName = "UserUpdDate_Z")]
      [XmlElement(ElementName = "UserUpdDate_Z")]
      public DateTime gxTpr_Userupddate_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userupddate_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userupddate_z = value;
            SetDirty("Userupddate_z");
         }
      }

      [SoapElement(ElementName = "UserUpdUser_Z")]
      [XmlElement(ElementName = "UserUpdUser_Z")]
      public string gxTpr_Userupduser_z
      {
         get {
            return gxTv_SdtUsers_Gam3_Userupduser_z;
         }
         set {
            gxTv_SdtUsers_Gam3_Userupduser_z = value;
            SetDirty("Userupduser_z");
         }
      }

      [SoapElement(ElementName = "UserExtId_N")]
      [XmlElement(ElementName = "UserExtId_N")]
      public short gxTpr_Userextid_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userextid_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userextid_n = value;
            SetDirty("Userextid_n");
         }
      }

      [SoapElement(ElementName = "UserFirstName_N")]
      [XmlElement(ElementName = "UserFirstName_N")]
      public short gxTpr_Userfirstname_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userfirstname_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userfirstname_n = value;
            SetDirty("Userfirstname_n");
         }
      }

      [SoapElement(ElementName = "UserLastName_N")]
      [XmlElement(ElementName = "UserLastName_N")]
      public short gxTpr_Userlastname_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userlastname_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userlastname_n = value;
            SetDirty("Userlastname_n");
         }
      }

      [SoapElement(ElementName = "UserBirthday_N")]
      [XmlElement(ElementName = "UserBirthday_N")]
      public short gxTpr_Userbirthday_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userbirthday_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userbirthday_n = value;
            SetDirty("Userbirthday_n");
         }
      }

      [SoapElement(ElementName = "UserPhoto_N")]
      [XmlElement(ElementName = "UserPhoto_N")]
      public short gxTpr_Userphoto_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userphoto_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userphoto_n = value;
            SetDirty("Userphoto_n");
         }
      }

      [SoapElement(ElementName = "UserURLImage_N")]
      [XmlElement(ElementName = "UserURLImage_N")]
      public short gxTpr_Userurlimage_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userurlimage_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userurlimage_n = value;
            SetDirty("Userurlimage_n");
         }
      }

      [SoapElement(ElementName = "UserURLProf_N")]
      [XmlElement(ElementName = "UserURLProf_N")]
      public short gxTpr_Userurlprof_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userurlprof_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userurlprof_n = value;
            SetDirty("Userurlprof_n");
         }
      }

      [SoapElement(ElementName = "UserPhone_N")]
      [XmlElement(ElementName = "UserPhone_N")]
      public short gxTpr_Userphone_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userphone_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userphone_n = value;
            SetDirty("Userphone_n");
         }
      }

      [SoapElement(ElementName = "UserAddress_N")]
      [XmlElement(ElementName = "UserAddress_N")]
      public short gxTpr_Useraddress_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Useraddress_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Useraddress_n = value;
            SetDirty("Useraddress_n");
         }
      }

      [SoapElement(ElementName = "UserAddress2_N")]
      [XmlElement(ElementName = "UserAddress2_N")]
      public short gxTpr_Useraddress2_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Useraddress2_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Useraddress2_n = value;
            SetDirty("Useraddress2_n");
         }
      }

      [SoapElement(ElementName = "UserCity_N")]
      [XmlElement(ElementName = "UserCity_N")]
      public short gxTpr_Usercity_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Usercity_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Usercity_n = value;
            SetDirty("Usercity_n");
         }
      }

      [SoapElement(ElementName = "UserState_N")]
      [XmlElement(ElementName = "UserState_N")]
      public short gxTpr_Userstate_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userstate_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userstate_n = value;
            SetDirty("Userstate_n");
         }
      }

      [SoapElement(ElementName = "CountryId_N")]
      [XmlElement(ElementName = "CountryId_N")]
      public short gxTpr_Countryid_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Countryid_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Countryid_n = value;
            SetDirty("Countryid_n");
         }
      }

      [SoapElement(ElementName = "UserPostCode_N")]
      [XmlElement(ElementName = "UserPostCode_N")]
      public short gxTpr_Userpostcode_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userpostcode_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userpostcode_n = value;
            SetDirty("Userpostcode_n");
         }
      }

      [SoapElement(ElementName = "UserLng_N")]
      [XmlElement(ElementName = "UserLng_N")]
      public short gxTpr_Userlng_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userlng_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userlng_n = value;
            SetDirty("Userlng_n");
         }
      }

      [SoapElement(ElementName = "UserTimeZone_N")]
      [XmlElement(ElementName = "UserTimeZone_N")]
      public short gxTpr_Usertimezone_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Usertimezone_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Usertimezone_n = value;
            SetDirty("Usertimezone_n");
         }
      }

      [SoapElement(ElementName = "UserBlkLastDate_N")]
      [XmlElement(ElementName = "UserBlkLastDate_N")]
      public short gxTpr_Userblklastdate_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userblklastdate_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userblklastdate_n = value;
            SetDirty("Userblklastdate_n");
         }
      }

      [SoapElement(ElementName = "UserActKey_N")]
      [XmlElement(ElementName = "UserActKey_N")]
      public short gxTpr_Useractkey_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Useractkey_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Useractkey_n = value;
            SetDirty("Useractkey_n");
         }
      }

      [SoapElement(ElementName = "UserActDate_N")]
      [XmlElement(ElementName = "UserActDate_N")]
      public short gxTpr_Useractdate_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Useractdate_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Useractdate_n = value;
            SetDirty("Useractdate_n");
         }
      }

      [SoapElement(ElementName = "UserRecPwdKey_N")]
      [XmlElement(ElementName = "UserRecPwdKey_N")]
      public short gxTpr_Userrecpwdkey_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userrecpwdkey_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userrecpwdkey_n = value;
            SetDirty("Userrecpwdkey_n");
         }
      }

      [SoapElement(ElementName = "UserRecPwdKeyExp_N")]
      [XmlElement(ElementName = "UserRecPwdKeyExp_N")]
      public short gxTpr_Userrecpwdkeyexp_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userrecpwdkeyexp_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userrecpwdkeyexp_n = value;
            SetDirty("Userrecpwdkeyexp_n");
         }
      }

      [SoapElement(ElementName = "UserDateLastChgPwd_N")]
      [XmlElement(ElementName = "UserDateLastChgPwd_N")]
      public short gxTpr_Userdatelastchgpwd_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userdatelastchgpwd_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userdatelastchgpwd_n = value;
            SetDirty("Userdatelastchgpwd_n");
         }
      }

      [SoapElement(ElementName = "UserDateLastAuth_N")]
      [XmlElement(ElementName = "UserDateLastAuth_N")]
      public short gxTpr_Userdatelastauth_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userdatelastauth_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userdatelastauth_n = value;
            SetDirty("Userdatelastauth_n");
         }
      }

      [SoapElement(ElementName = "UserDataReqCompleteKey_N")]
      [XmlElement(ElementName = "UserDataReqCompleteKey_N")]
      public short gxTpr_Userdatareqcompletekey_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userdatareqcompletekey_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userdatareqcompletekey_n = value;
            SetDirty("Userdatareqcompletekey_n");
         }
      }

      [SoapElement(ElementName = "UserCreDate_N")]
      [XmlElement(ElementName = "UserCreDate_N")]
      public short gxTpr_Usercredate_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Usercredate_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Usercredate_n = value;
            SetDirty("Usercredate_n");
         }
      }

      [SoapElement(ElementName = "UserCreUser_N")]
      [XmlElement(ElementName = "UserCreUser_N")]
      public short gxTpr_Usercreuser_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Usercreuser_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Usercreuser_n = value;
            SetDirty("Usercreuser_n");
         }
      }

      [SoapElement(ElementName = "UserUpdDate_N")]
      [XmlElement(ElementName = "UserUpdDate_N")]
      public short gxTpr_Userupddate_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userupddate_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userupddate_n = value;
            SetDirty("Userupddate_n");
         }
      }

      [SoapElement(ElementName = "UserUpdUser_N")]
      [XmlElement(ElementName = "UserUpdUser_N")]
      public short gxTpr_Userupduser_n
      {
         get {
            return gxTv_SdtUsers_Gam3_Userupduser_n;
         }
         set {
            gxTv_SdtUsers_Gam3_Userupduser_n = value;
            SetDirty("Userupduser_n");
         }
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

   }

}
