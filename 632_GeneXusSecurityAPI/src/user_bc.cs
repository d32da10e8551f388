/*
 * Copies the User transaction's working variables into an SdtUser object so its caller gets the
 * record as a business-component row. VarsToRow142 writes three parallel groups: the A-prefixed
 * variables into the plain properties, the Z-prefixed variables into the matching _Z properties,
 * and the n-prefixed flags into the _N properties. It also stamps the current Gx_mode on the row.
 * KeyVarsToRow142 writes only the UserGUID key. Neither method reads the SdtUser back or touches
 * the class fields, so both work only on state the partial class has already loaded.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Encryption;
using System;
namespace GeneXus.Security.API
{
   public partial class user_bc : GxSilentTrn, IGxSilentTrn
   {
      /// <summary>
      /// Fills every row property that this class tracks, in three passes over the same set of
      /// fields. The passes are the values, the Z copies and the null flags. The result goes into
      /// the caller's object rather than a new one, so obj142 must not be null; otherwise the first
      /// property write throws a NullReferenceException. Any property not named here keeps whatever
      /// the SdtUser already held.
      /// </summary>
      public void VarsToRow142( SdtUser obj142 )
      {
         // The mode is written here before any field and again as the very last step. The final
         // write decides the value the caller sees.
         obj142.gxTpr_Mode = Gx_mode;
         // The A-prefixed variables supply the current field values. Each one is assigned straight
         // to the same-named gxTpr_ property, with no conversion or check in this method.
         obj142.gxTpr_Username = A40UserName;
         obj142.gxTpr_Userupduser = A943UserUpdUser;
         obj142.gxTpr_Userlogin = A724UserLogin;
         obj142.gxTpr_Usernamespace = A437UserNameSpace;
         obj142.gxTpr_Userauttypename = A358UserAutTypeName;
         obj142.gxTpr_Userextid = A42UserExtId;
         obj142.gxTpr_Useremail = A41UserEMail;
         // The password goes across in whatever form A51UserPwd holds it. A1102UserPwdEncryption,
         // copied further down, travels alongside it as its own property, and nothing here
         // transforms either one.
         obj142.gxTpr_Userpwd = A51UserPwd;
         obj142.gxTpr_Userfirstname = A43UserFirstName;
         obj142.gxTpr_Userlastname = A44UserLastName;
         obj142.gxTpr_Userbirthday = A46UserBirthday;
         // Both the photo and its _GXI companion are copied. Later on, only the _GXI variant gets
         // a _Z counterpart, while both receive an _N flag.
         obj142.gxTpr_Userphoto = A289UserPhoto;
         obj142.gxTpr_Userphoto_gxi = A40000UserPhoto_GXI;
         obj142.gxTpr_Userurlimage = A1036UserURLImage;
         obj142.gxTpr_Userurlprof = A1037UserURLProf;
         obj142.gxTpr_Userphone = A513UserPhone;
         obj142.gxTpr_Useraddress = A514UserAddress;
         obj142.gxTpr_Useraddress2 = A515UserAddress2;
         obj142.gxTpr_Usercity = A516UserCity;
         obj142.gxTpr_Userstate = A517UserState;
         obj142.gxTpr_Countryid = A510CountryId;
         obj142.gxTpr_Userpostcode = A509UserPostCode;
         obj142.gxTpr_Userlng = A518UserLng;
         obj142.gxTpr_Usertimezone = A512UserTimeZone;
         obj142.gxTpr_Userblklastdate = A546UserBlkLastDate;
         obj142.gxTpr_Useractkey = A54UserActKey;
         obj142.gxTpr_Useractdate = A55UserActDate;
         obj142.gxTpr_Userrecpwdkey = A256UserRecPwdKey;
         obj142.gxTpr_Userrecpwdkeyexp = A500UserRecPwdKeyExp;
         obj142.gxTpr_Userrecpwdkeydailynumber = A1160UserRecPwdKeyDailyNumber;
         obj142.gxTpr_Userrecpwdkeymonthnumber = A1161UserRecPwdKeyMonthNumber;
         obj142.gxTpr_Userrecpwdkeylastdate = A1162UserRecPwdKeyLastDate;
         obj142.gxTpr_Userdatelastauth = A739UserDateLastAuth;
         obj142.gxTpr_Userdatareqcompletekey = A1042UserDataReqCompleteKey;
         obj142.gxTpr_Userpwdencryption = A1102UserPwdEncryption;
         obj142.gxTpr_Userenabletwofactorauth = A1154UserEnableTwoFactorAuth;
         obj142.gxTpr_Userotpnumberlocked = A1140UserOTPNumberLocked;
         obj142.gxTpr_Userotplastlockeddate = A1153UserOTPLastLockedDate;
         obj142.gxTpr_Userotpdailynumbercodes = A1143UserOTPDailyNumberCodes;
         obj142.gxTpr_Userotplastdaterequestcode = A1156UserOTPLastDateRequestCode;
         obj142.gxTpr_Userotpfailedattempts = A1149UserOTPFailedAttempts;
         obj142.gxTpr_Usertotpenable = A1163UserTOTPEnable;
         // Like the password, the TOTP secret key is copied exactly as the variable holds it. It
         // also has _Z and _N counterparts below.
         obj142.gxTpr_Usertotpsecretkey = A1159UserTOTPSecretKey;
         obj142.gxTpr_Userfailedloginattempts = A1141UserFailedLoginAttempts;
         obj142.gxTpr_Userlastfailedloginattempt = A1155UserLastFailedLoginAttempt;
         obj142.gxTpr_Userlngid = A1181UserLngId;
         obj142.gxTpr_Userupddate = A942UserUpdDate;
         obj142.gxTpr_Usercreuser = A941UserCreUser;
         obj142.gxTpr_Usergender = A45UserGender;
         obj142.gxTpr_Usernotrcvinf = A50UserNotRcvInf;
         obj142.gxTpr_Userisblk = A59UserIsBlk;
         obj142.gxTpr_Userisact = A53UserIsAct;
         obj142.gxTpr_Usernotchgpwd = A57UserNotChgPwd;
         obj142.gxTpr_Userchgpwdnexlog = A56UserChgPwdNexLog;
         obj142.gxTpr_Userpwdnevexp = A58UserPwdNevExp;
         obj142.gxTpr_Userdatelastchgpwd = A52UserDateLastChgPwd;
         obj142.gxTpr_Userdatareqcomplete = A1041UserDataReqComplete;
         obj142.gxTpr_Userisdevice = A1040UserIsDevice;
         obj142.gxTpr_Userisdlt = A39UserIsDlt;
         obj142.gxTpr_Usercredate = A940UserCreDate;
         // The key field, UserGUID, is copied here as part of the full row. It is also the single
         // value that KeyVarsToRow142 writes on its own.
         obj142.gxTpr_Userguid = A286UserGUID;
         // From here on, the Z-prefixed variables fill the _Z properties. The SDT then carries
         // this second copy of each field next to the A values. The order differs from the value
         // block above, but each line pairs a property with its own Z variable. Mode and the plain
         // photo have no _Z entry here.
         obj142.gxTpr_Userguid_Z = Z286UserGUID;
         obj142.gxTpr_Usernamespace_Z = Z437UserNameSpace;
         obj142.gxTpr_Userauttypename_Z = Z358UserAutTypeName;
         obj142.gxTpr_Username_Z = Z40UserName;
         obj142.gxTpr_Userlogin_Z = Z724UserLogin;
         obj142.gxTpr_Userextid_Z = Z42UserExtId;
         obj142.gxTpr_Useremail_Z = Z41UserEMail;
         obj142.gxTpr_Userpwd_Z = Z51UserPwd;
         obj142.gxTpr_Userfirstname_Z = Z43UserFirstName;
         obj142.gxTpr_Userlastname_Z = Z44UserLastName;
         obj142.gxTpr_Userbirthday_Z = Z46UserBirthday;
         obj142.gxTpr_Usergender_Z = Z45UserGender;
         obj142.gxTpr_Userurlimage_Z = Z1036UserURLImage;
         obj142.gxTpr_Userurlprof_Z = Z1037UserURLProf;
         obj142.gxTpr_Userphone_Z = Z513UserPhone;
         obj142.gxTpr_Useraddress_Z = Z514UserAddress;
         obj142.gxTpr_Useraddress2_Z = Z515UserAddress2;
         obj142.gxTpr_Usercity_Z = Z516UserCity;
         obj142.gxTpr_Userstate_Z = Z517UserState;
         obj142.gxTpr_Countryid_Z = Z510CountryId;
         obj142.gxTpr_Userpostcode_Z = Z509UserPostCode;
         obj142.gxTpr_Userlng_Z = Z518UserLng;
         obj142.gxTpr_Usertimezone_Z = Z512UserTimeZone;
         obj142.gxTpr_Usernotrcvinf_Z = Z50UserNotRcvInf;
         obj142.gxTpr_Userisblk_Z = Z59UserIsBlk;
         obj142.gxTpr_Userblklastdate_Z = Z546UserBlkLastDate;
         obj142.gxTpr_Userisact_Z = Z53UserIsAct;
         obj142.gxTpr_Useractkey_Z = Z54UserActKey;
         obj142.gxTpr_Useractdate_Z = Z55UserActDate;
         obj142.gxTpr_Usernotchgpwd_Z = Z57UserNotChgPwd;
         obj142.gxTpr_Userchgpwdnexlog_Z = Z56UserChgPwdNexLog;
         obj142.gxTpr_Userpwdnevexp_Z = Z58UserPwdNevExp;
         obj142.gxTpr_Userrecpwdkey_Z = Z256UserRecPwdKey;
         obj142.gxTpr_Userrecpwdkeyexp_Z = Z500UserRecPwdKeyExp;
         obj142.gxTpr_Userrecpwdkeydailynumber_Z = Z1160UserRecPwdKeyDailyNumber;
         obj142.gxTpr_Userrecpwdkeymonthnumber_Z = Z1161UserRecPwdKeyMonthNumber;
         obj142.gxTpr_Userrecpwdkeylastdate_Z = Z1162UserRecPwdKeyLastDate;
         obj142.gxTpr_Userdatelastchgpwd_Z = Z52UserDateLastChgPwd;
         obj142.gxTpr_Userdatelastauth_Z = Z739UserDateLastAuth;
         obj142.gxTpr_Userdatareqcomplete_Z = Z1041UserDataReqComplete;
         obj142.gxTpr_Userdatareqcompletekey_Z = Z1042UserDataReqCompleteKey;
         obj142.gxTpr_Userisdevice_Z = Z1040UserIsDevice;
         obj142.gxTpr_Userisdlt_Z = Z39UserIsDlt;
         obj142.gxTpr_Userpwdencryption_Z = Z1102UserPwdEncryption;
         obj142.gxTpr_Userenabletwofactorauth_Z = Z1154UserEnableTwoFactorAuth;
         obj142.gxTpr_Userotpnumberlocked_Z = Z1140UserOTPNumberLocked;
         obj142.gxTpr_Userotplastlockeddate_Z = Z1153UserOTPLastLockedDate;
         obj142.gxTpr_Userotpdailynumbercodes_Z = Z1143UserOTPDailyNumberCodes;
         obj142.gxTpr_Userotplastdaterequestcode_Z = Z1156UserOTPLastDateRequestCode;
         obj142.gxTpr_Userotpfailedattempts_Z = Z1149UserOTPFailedAttempts;
         obj142.gxTpr_Usertotpenable_Z = Z1163UserTOTPEnable;
         obj142.gxTpr_Usertotpsecretkey_Z = Z1159UserTOTPSecretKey;
         obj142.gxTpr_Userfailedloginattempts_Z = Z1141UserFailedLoginAttempts;
         obj142.gxTpr_Userlastfailedloginattempt_Z = Z1155UserLastFailedLoginAttempt;
         obj142.gxTpr_Userlngid_Z = Z1181UserLngId;
         obj142.gxTpr_Usercredate_Z = Z940UserCreDate;
         obj142.gxTpr_Usercreuser_Z = Z941UserCreUser;
         obj142.gxTpr_Userupddate_Z = Z942UserUpdDate;
         obj142.gxTpr_Userupduser_Z = Z943UserUpdUser;
         obj142.gxTpr_Userphoto_gxi_Z = Z40000UserPhoto_GXI;
         // The remaining 44 assignments set the _N properties from the n-prefixed flags, passed
         // through Convert.ToInt16 and cast to short. If a flag is a bool, true becomes 1 and
         // false becomes 0. Fields absent from this list get no _N value from this method, for
         // example Username, Useremail, Userpwd, Usergender and Userguid.
         obj142.gxTpr_Userextid_N = (short)(Convert.ToInt16(n42UserExtId));
         obj142.gxTpr_Userfirstname_N = (short)(Convert.ToInt16(n43UserFirstName));
         obj142.gxTpr_Userlastname_N = (short)(Convert.ToInt16(n44UserLastName));
         obj142.gxTpr_Userbirthday_N = (short)(Convert.ToInt16(n46UserBirthday));
         obj142.gxTpr_Userphoto_N = (short)(Convert.ToInt16(n289UserPhoto));
         obj142.gxTpr_Userurlimage_N = (short)(Convert.ToInt16(n1036UserURLImage));
         obj142.gxTpr_Userurlprof_N = (short)(Convert.ToInt16(n1037UserURLProf));
         obj142.gxTpr_Userphone_N = (short)(Convert.ToInt16(n513UserPhone));
         obj142.gxTpr_Useraddress_N = (short)(Convert.ToInt16(n514UserAddress));
         obj142.gxTpr_Useraddress2_N = (short)(Convert.ToInt16(n515UserAddress2));
         obj142.gxTpr_Usercity_N = (short)(Convert.ToInt16(n516UserCity));
         obj142.gxTpr_Userstate_N = (short)(Convert.ToInt16(n517UserState));
         // CountryId is the only field in this block without the User prefix. It follows the same
         // pattern as the rest, with its own n510 flag.
         obj142.gxTpr_Countryid_N = (short)(Convert.ToInt16(n510CountryId));
         obj142.gxTpr_Userpostcode_N = (short)(Convert.ToInt16(n509UserPostCode));
         obj142.gxTpr_Userlng_N = (short)(Convert.ToInt16(n518UserLng));
         obj142.gxTpr_Usertimezone_N = (short)(Convert.ToInt16(n512UserTimeZone));
         obj142.gxTpr_Userblklastdate_N = (short)(Convert.ToInt16(n546UserBlkLastDate));
         obj142.gxTpr_Useractkey_N = (short)(Convert.ToInt16(n54UserActKey));
         obj142.gxTpr_Useractdate_N = (short)(Convert.ToInt16(n55UserActDate));
         obj142.gxTpr_Userrecpwdkey_N = (short)(Convert.ToInt16(n256UserRecPwdKey));
         obj142.gxTpr_Userrecpwdkeyexp_N = (short)(Convert.ToInt16(n500UserRecPwdKeyExp));
         obj142.gxTpr_Userrecpwdkeydailynumber_N = (short)(Convert.ToInt16(n1160UserRecPwdKeyDailyNumber));
         obj142.gxTpr_Userrecpwdkeymonthnumber_N = (short)(Convert.ToInt16(n1161UserRecPwdKeyMonthNumber));
         obj142.gxTpr_Userrecpwdkeylastdate_N = (short)(Convert.ToInt16(n1162UserRecPwdKeyLastDate));
         obj142.gxTpr_Userdatelastchgpwd_N = (short)(Convert.ToInt16(n52UserDateLastChgPwd));
         obj142.gxTpr_Userdatelastauth_N = (short)(Convert.ToInt16(n739UserDateLastAuth));
         obj142.gxTpr_Userdatareqcompletekey_N = (short)(Convert.ToInt16(n1042UserDataReqCompleteKey));
         obj142.gxTpr_Userpwdencryption_N = (short)(Convert.ToInt16(n1102UserPwdEncryption));
         // The two-factor and OTP fields each get a flag here, just as they got a value and a Z
         // copy above. A caller can therefore tell an unset counter or date apart from a zero or
         // empty one.
         obj142.gxTpr_Userenabletwofactorauth_N = (short)(Convert.ToInt16(n1154UserEnableTwoFactorAuth));
         obj142.gxTpr_Userotpnumberlocked_N = (short)(Convert.ToInt16(n1140UserOTPNumberLocked));
         obj142.gxTpr_Userotplastlockeddate_N = (short)(Convert.ToInt16(n1153UserOTPLastLockedDate));
         obj142.gxTpr_Userotpdailynumbercodes_N = (short)(Convert.ToInt16(n1143UserOTPDailyNumberCodes));
         obj142.gxTpr_Userotplastdaterequestcode_N = (short)(Convert.ToInt16(n1156UserOTPLastDateRequestCode));
         obj142.gxTpr_Userotpfailedattempts_N = (short)(Convert.ToInt16(n1149UserOTPFailedAttempts));
         obj142.gxTpr_Usertotpenable_N = (short)(Convert.ToInt16(n1163UserTOTPEnable));
         obj142.gxTpr_Usertotpsecretkey_N = (short)(Convert.ToInt16(n1159UserTOTPSecretKey));
         obj142.gxTpr_Userfailedloginattempts_N = (short)(Convert.ToInt16(n1141UserFailedLoginAttempts));
         obj142.gxTpr_Userlastfailedloginattempt_N = (short)(Convert.ToInt16(n1155UserLastFailedLoginAttempt));
         obj142.gxTpr_Userlngid_N = (short)(Convert.ToInt16(n1181UserLngId));
         // The audit fields also carry null flags: creation date and user, and update date and
         // user. Their values and Z copies come from A940 to A943 and Z940 to Z943.
         obj142.gxTpr_Usercredate_N = (short)(Convert.ToInt16(n940UserCreDate));
         obj142.gxTpr_Usercreuser_N = (short)(Convert.ToInt16(n941UserCreUser));
         obj142.gxTpr_Userupddate_N = (short)(Convert.ToInt16(n942UserUpdDate));
         obj142.gxTpr_Userupduser_N = (short)(Convert.ToInt16(n943UserUpdUser));
         // The photo _GXI flag is written last in this block. Its name matches the value and _Z
         // properties set earlier.
         obj142.gxTpr_Userphoto_gxi_N = (short)(Convert.ToInt16(n40000UserPhoto_GXI));
         // This repeats the assignment from the top of the method. The row leaves with Gx_mode as
         // it stands at this point.
         obj142.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Writes only the key into obj142 and leaves every other property, including the _Z and _N
      /// properties, as the caller supplied them. This lets the caller identify a record by
      /// UserGUID alone without copying the whole row. As above, obj142 must not be null.
      /// </summary>
      public void KeyVarsToRow142( SdtUser obj142 )
      {
         obj142.gxTpr_Userguid = A286UserGUID;
      }
   }
}
