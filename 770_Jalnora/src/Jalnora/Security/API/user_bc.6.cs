/*
 * Moves user data between the handler's flat per-field variables and the SdtUser
 * business-component object, with its nested attribute and multi-value collections, and loads a
 * user by key. The VarsToRow methods copy out A-prefixed values, Z-prefixed copies and n-prefixed
 * null flags to an object, the RowToVars methods copy them back in, and the KeyVarsToRow methods
 * copy only the key. LoadKey reads the user by GUID and picks insert or update mode from whether a
 * row was found. For a found user it walks each attribute row and that attribute's multi-value
 * rows, adding every one to bcUser.
 */
using GeneXus.Utils;
using System;
namespace Jalnora.Security.API
{
	public partial class user_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		#region type

		/// <summary>
		/// Fills obj142 from the handler's fields in three passes: current values, then the
		/// Z-prefixed copies, then the n-prefixed null flags. UserPhoto gets a current value and a
		/// null flag but no _Z copy, while its _GXI companion gets all three.
		/// </summary>
		public void VarsToRow142( SdtUser obj142 )
		{
			obj142.gxTpr_Mode = Gx_mode;
			obj142.gxTpr_Username = A40UserName;
			obj142.gxTpr_Userupduser = A943UserUpdUser;
			obj142.gxTpr_Userlogin = A724UserLogin;
			obj142.gxTpr_Usernamespace = A437UserNameSpace;
			obj142.gxTpr_Userauttypename = A358UserAutTypeName;
			obj142.gxTpr_Userextid = A42UserExtId;
			obj142.gxTpr_Useremail = A41UserEMail;
			obj142.gxTpr_Userpwd = A51UserPwd;
			obj142.gxTpr_Userfirstname = A43UserFirstName;
			obj142.gxTpr_Userlastname = A44UserLastName;
			obj142.gxTpr_Userbirthday = A46UserBirthday;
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
			obj142.gxTpr_Userdatelastauth = A739UserDateLastAuth;
			obj142.gxTpr_Userdatareqcompletekey = A1042UserDataReqCompleteKey;
			obj142.gxTpr_Userpwdencryption = A1102UserPwdEncryption;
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
			obj142.gxTpr_Userguid = A286UserGUID;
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
			obj142.gxTpr_Userdatelastchgpwd_Z = Z52UserDateLastChgPwd;
			obj142.gxTpr_Userdatelastauth_Z = Z739UserDateLastAuth;
			obj142.gxTpr_Userdatareqcomplete_Z = Z1041UserDataReqComplete;
			obj142.gxTpr_Userdatareqcompletekey_Z = Z1042UserDataReqCompleteKey;
			obj142.gxTpr_Userisdevice_Z = Z1040UserIsDevice;
			obj142.gxTpr_Userisdlt_Z = Z39UserIsDlt;
			obj142.gxTpr_Userpwdencryption_Z = Z1102UserPwdEncryption;
			obj142.gxTpr_Usercredate_Z = Z940UserCreDate;
			obj142.gxTpr_Usercreuser_Z = Z941UserCreUser;
			obj142.gxTpr_Userupddate_Z = Z942UserUpdDate;
			obj142.gxTpr_Userupduser_Z = Z943UserUpdUser;
			obj142.gxTpr_Userphoto_gxi_Z = Z40000UserPhoto_GXI;
			// Null flags are stored as shorts through Convert.ToInt16, so a field flagged null
			// (true) is written as 1 and any other as 0. RowToVars142 turns every nonzero value
			// back into true.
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
			obj142.gxTpr_Countryid_N = (short)(Convert.ToInt16(n510CountryId));
			obj142.gxTpr_Userpostcode_N = (short)(Convert.ToInt16(n509UserPostCode));
			obj142.gxTpr_Userlng_N = (short)(Convert.ToInt16(n518UserLng));
			obj142.gxTpr_Usertimezone_N = (short)(Convert.ToInt16(n512UserTimeZone));
			obj142.gxTpr_Userblklastdate_N = (short)(Convert.ToInt16(n546UserBlkLastDate));
			obj142.gxTpr_Useractkey_N = (short)(Convert.ToInt16(n54UserActKey));
			obj142.gxTpr_Useractdate_N = (short)(Convert.ToInt16(n55UserActDate));
			obj142.gxTpr_Userrecpwdkey_N = (short)(Convert.ToInt16(n256UserRecPwdKey));
			obj142.gxTpr_Userrecpwdkeyexp_N = (short)(Convert.ToInt16(n500UserRecPwdKeyExp));
			obj142.gxTpr_Userdatelastchgpwd_N = (short)(Convert.ToInt16(n52UserDateLastChgPwd));
			obj142.gxTpr_Userdatelastauth_N = (short)(Convert.ToInt16(n739UserDateLastAuth));
			obj142.gxTpr_Userdatareqcompletekey_N = (short)(Convert.ToInt16(n1042UserDataReqCompleteKey));
			obj142.gxTpr_Userpwdencryption_N = (short)(Convert.ToInt16(n1102UserPwdEncryption));
			obj142.gxTpr_Usercredate_N = (short)(Convert.ToInt16(n940UserCreDate));
			obj142.gxTpr_Usercreuser_N = (short)(Convert.ToInt16(n941UserCreUser));
			obj142.gxTpr_Userupddate_N = (short)(Convert.ToInt16(n942UserUpdDate));
			obj142.gxTpr_Userupduser_N = (short)(Convert.ToInt16(n943UserUpdUser));
			obj142.gxTpr_Userphoto_gxi_N = (short)(Convert.ToInt16(n40000UserPhoto_GXI));
			// Mode is written a second time, after every other property, so it is the last value
			// this method leaves on the object.
			obj142.gxTpr_Mode = Gx_mode;
			return  ;
		}

		/// <summary>
		/// Copies only the primary key, the user GUID, and leaves every other property of obj142 as
		/// it was.
		/// </summary>
		public void KeyVarsToRow142( SdtUser obj142 )
		{
			obj142.gxTpr_Userguid = A286UserGUID;
			return  ;
		}

		/// <summary>
		/// Reverse of VarsToRow142, loading the handler's fields from obj142. When forceLoad is 1,
		/// the four audit fields (creating and updating user and date) are also taken from the
		/// object. For any other value those A fields keep what they held, though their null flags
		/// are still overwritten from the object near the end.
		/// </summary>
		public void RowToVars142( SdtUser obj142 ,
								  int forceLoad )
		{
			// Mode is read before any field and read again as the final step.
			Gx_mode = obj142.gxTpr_Mode;
			A40UserName = obj142.gxTpr_Username;
			// The update user is copied only on a forced load. For example, forceLoad 0 leaves
			// A943UserUpdUser unchanged.
			if (forceLoad == 1)
			{
				A943UserUpdUser = obj142.gxTpr_Userupduser;
				n943UserUpdUser = false;
			}
			A724UserLogin = obj142.gxTpr_Userlogin;
			A437UserNameSpace = obj142.gxTpr_Usernamespace;
			A358UserAutTypeName = obj142.gxTpr_Userauttypename;
			A42UserExtId = obj142.gxTpr_Userextid;
			// Each nullable value is first flagged not null. The flags are reassigned from the
			// object's _N properties further down, so the final flag comes from the object, not
			// from these lines.
			n42UserExtId = false;
			A41UserEMail = obj142.gxTpr_Useremail;
			A51UserPwd = obj142.gxTpr_Userpwd;
			A43UserFirstName = obj142.gxTpr_Userfirstname;
			n43UserFirstName = false;
			A44UserLastName = obj142.gxTpr_Userlastname;
			n44UserLastName = false;
			A46UserBirthday = obj142.gxTpr_Userbirthday;
			n46UserBirthday = false;
			A289UserPhoto = obj142.gxTpr_Userphoto;
			n289UserPhoto = false;
			A40000UserPhoto_GXI = obj142.gxTpr_Userphoto_gxi;
			n40000UserPhoto_GXI = false;
			A1036UserURLImage = obj142.gxTpr_Userurlimage;
			n1036UserURLImage = false;
			A1037UserURLProf = obj142.gxTpr_Userurlprof;
			n1037UserURLProf = false;
			A513UserPhone = obj142.gxTpr_Userphone;
			n513UserPhone = false;
			A514UserAddress = obj142.gxTpr_Useraddress;
			n514UserAddress = false;
			A515UserAddress2 = obj142.gxTpr_Useraddress2;
			n515UserAddress2 = false;
			A516UserCity = obj142.gxTpr_Usercity;
			n516UserCity = false;
			A517UserState = obj142.gxTpr_Userstate;
			n517UserState = false;
			A510CountryId = obj142.gxTpr_Countryid;
			n510CountryId = false;
			A509UserPostCode = obj142.gxTpr_Userpostcode;
			n509UserPostCode = false;
			A518UserLng = obj142.gxTpr_Userlng;
			n518UserLng = false;
			A512UserTimeZone = obj142.gxTpr_Usertimezone;
			n512UserTimeZone = false;
			A546UserBlkLastDate = obj142.gxTpr_Userblklastdate;
			n546UserBlkLastDate = false;
			A54UserActKey = obj142.gxTpr_Useractkey;
			n54UserActKey = false;
			A55UserActDate = obj142.gxTpr_Useractdate;
			n55UserActDate = false;
			A256UserRecPwdKey = obj142.gxTpr_Userrecpwdkey;
			n256UserRecPwdKey = false;
			A500UserRecPwdKeyExp = obj142.gxTpr_Userrecpwdkeyexp;
			n500UserRecPwdKeyExp = false;
			A739UserDateLastAuth = obj142.gxTpr_Userdatelastauth;
			n739UserDateLastAuth = false;
			A1042UserDataReqCompleteKey = obj142.gxTpr_Userdatareqcompletekey;
			n1042UserDataReqCompleteKey = false;
			A1102UserPwdEncryption = obj142.gxTpr_Userpwdencryption;
			n1102UserPwdEncryption = false;
			// Same forceLoad gate as the update user: update date and creating user are copied
			// only when forceLoad is 1.
			if (forceLoad == 1)
			{
				A942UserUpdDate = obj142.gxTpr_Userupddate;
				n942UserUpdDate = false;
			}
			if (forceLoad == 1)
			{
				A941UserCreUser = obj142.gxTpr_Usercreuser;
				n941UserCreUser = false;
			}
			// Gender and the boolean settings have no null flag, so they are copied alone.
			A45UserGender = obj142.gxTpr_Usergender;
			A50UserNotRcvInf = obj142.gxTpr_Usernotrcvinf;
			A59UserIsBlk = obj142.gxTpr_Userisblk;
			A53UserIsAct = obj142.gxTpr_Userisact;
			A57UserNotChgPwd = obj142.gxTpr_Usernotchgpwd;
			A56UserChgPwdNexLog = obj142.gxTpr_Userchgpwdnexlog;
			A58UserPwdNevExp = obj142.gxTpr_Userpwdnevexp;
			A52UserDateLastChgPwd = obj142.gxTpr_Userdatelastchgpwd;
			n52UserDateLastChgPwd = false;
			A1041UserDataReqComplete = obj142.gxTpr_Userdatareqcomplete;
			A1040UserIsDevice = obj142.gxTpr_Userisdevice;
			A39UserIsDlt = obj142.gxTpr_Userisdlt;
			// Creation date is the last audit field gated on forceLoad.
			if (forceLoad == 1)
			{
				A940UserCreDate = obj142.gxTpr_Usercredate;
				n940UserCreDate = false;
			}
			// The key GUID is copied regardless of forceLoad, followed by every Z-prefixed copy
			// from its _Z property.
			A286UserGUID = obj142.gxTpr_Userguid;
			Z286UserGUID = obj142.gxTpr_Userguid_Z;
			Z437UserNameSpace = obj142.gxTpr_Usernamespace_Z;
			Z358UserAutTypeName = obj142.gxTpr_Userauttypename_Z;
			Z40UserName = obj142.gxTpr_Username_Z;
			Z724UserLogin = obj142.gxTpr_Userlogin_Z;
			Z42UserExtId = obj142.gxTpr_Userextid_Z;
			Z41UserEMail = obj142.gxTpr_Useremail_Z;
			Z51UserPwd = obj142.gxTpr_Userpwd_Z;
			Z43UserFirstName = obj142.gxTpr_Userfirstname_Z;
			Z44UserLastName = obj142.gxTpr_Userlastname_Z;
			Z46UserBirthday = obj142.gxTpr_Userbirthday_Z;
			Z45UserGender = obj142.gxTpr_Usergender_Z;
			Z1036UserURLImage = obj142.gxTpr_Userurlimage_Z;
			Z1037UserURLProf = obj142.gxTpr_Userurlprof_Z;
			Z513UserPhone = obj142.gxTpr_Userphone_Z;
			Z514UserAddress = obj142.gxTpr_Useraddress_Z;
			Z515UserAddress2 = obj142.gxTpr_Useraddress2_Z;
			Z516UserCity = obj142.gxTpr_Usercity_Z;
			Z517UserState = obj142.gxTpr_Userstate_Z;
			Z510CountryId = obj142.gxTpr_Countryid_Z;
			Z509UserPostCode = obj142.gxTpr_Userpostcode_Z;
			Z518UserLng = obj142.gxTpr_Userlng_Z;
			Z512UserTimeZone = obj142.gxTpr_Usertimezone_Z;
			Z50UserNotRcvInf = obj142.gxTpr_Usernotrcvinf_Z;
			Z59UserIsBlk = obj142.gxTpr_Userisblk_Z;
			// O59UserIsBlk is seeded from the same _Z blocked flag as Z59UserIsBlk. LoadKey does
			// the same from the value it reads, so both paths set it to the blocked state the row
			// was loaded with.
			O59UserIsBlk = obj142.gxTpr_Userisblk_Z;
			Z546UserBlkLastDate = obj142.gxTpr_Userblklastdate_Z;
			Z53UserIsAct = obj142.gxTpr_Userisact_Z;
			Z54UserActKey = obj142.gxTpr_Useractkey_Z;
			Z55UserActDate = obj142.gxTpr_Useractdate_Z;
			Z57UserNotChgPwd = obj142.gxTpr_Usernotchgpwd_Z;
			Z56UserChgPwdNexLog = obj142.gxTpr_Userchgpwdnexlog_Z;
			Z58UserPwdNevExp = obj142.gxTpr_Userpwdnevexp_Z;
			Z256UserRecPwdKey = obj142.gxTpr_Userrecpwdkey_Z;
			Z500UserRecPwdKeyExp = obj142.gxTpr_Userrecpwdkeyexp_Z;
			Z52UserDateLastChgPwd = obj142.gxTpr_Userdatelastchgpwd_Z;
			Z739UserDateLastAuth = obj142.gxTpr_Userdatelastauth_Z;
			Z1041UserDataReqComplete = obj142.gxTpr_Userdatareqcomplete_Z;
			Z1042UserDataReqCompleteKey = obj142.gxTpr_Userdatareqcompletekey_Z;
			Z1040UserIsDevice = obj142.gxTpr_Userisdevice_Z;
			Z39UserIsDlt = obj142.gxTpr_Userisdlt_Z;
			Z1102UserPwdEncryption = obj142.gxTpr_Userpwdencryption_Z;
			Z940UserCreDate = obj142.gxTpr_Usercredate_Z;
			Z941UserCreUser = obj142.gxTpr_Usercreuser_Z;
			Z942UserUpdDate = obj142.gxTpr_Userupddate_Z;
			Z943UserUpdUser = obj142.gxTpr_Userupduser_Z;
			Z40000UserPhoto_GXI = obj142.gxTpr_Userphoto_gxi_Z;
			// Null flags come last and override the false values set above, because
			// Convert.ToBoolean makes any nonzero short true. For example, 1 flags UserExtId as
			// null and 0 flags it as present.
			n42UserExtId = (bool)(Convert.ToBoolean(obj142.gxTpr_Userextid_N));
			n43UserFirstName = (bool)(Convert.ToBoolean(obj142.gxTpr_Userfirstname_N));
			n44UserLastName = (bool)(Convert.ToBoolean(obj142.gxTpr_Userlastname_N));
			n46UserBirthday = (bool)(Convert.ToBoolean(obj142.gxTpr_Userbirthday_N));
			n289UserPhoto = (bool)(Convert.ToBoolean(obj142.gxTpr_Userphoto_N));
			n1036UserURLImage = (bool)(Convert.ToBoolean(obj142.gxTpr_Userurlimage_N));
			n1037UserURLProf = (bool)(Convert.ToBoolean(obj142.gxTpr_Userurlprof_N));
			n513UserPhone = (bool)(Convert.ToBoolean(obj142.gxTpr_Userphone_N));
			n514UserAddress = (bool)(Convert.ToBoolean(obj142.gxTpr_Useraddress_N));
			n515UserAddress2 = (bool)(Convert.ToBoolean(obj142.gxTpr_Useraddress2_N));
			n516UserCity = (bool)(Convert.ToBoolean(obj142.gxTpr_Usercity_N));
			n517UserState = (bool)(Convert.ToBoolean(obj142.gxTpr_Userstate_N));
			n510CountryId = (bool)(Convert.ToBoolean(obj142.gxTpr_Countryid_N));
			n509UserPostCode = (bool)(Convert.ToBoolean(obj142.gxTpr_Userpostcode_N));
			n518UserLng = (bool)(Convert.ToBoolean(obj142.gxTpr_Userlng_N));
			n512UserTimeZone = (bool)(Convert.ToBoolean(obj142.gxTpr_Usertimezone_N));
			n546UserBlkLastDate = (bool)(Convert.ToBoolean(obj142.gxTpr_Userblklastdate_N));
			n54UserActKey = (bool)(Convert.ToBoolean(obj142.gxTpr_Useractkey_N));
			n55UserActDate = (bool)(Convert.ToBoolean(obj142.gxTpr_Useractdate_N));
			n256UserRecPwdKey = (bool)(Convert.ToBoolean(obj142.gxTpr_Userrecpwdkey_N));
			n500UserRecPwdKeyExp = (bool)(Convert.ToBoolean(obj142.gxTpr_Userrecpwdkeyexp_N));
			n52UserDateLastChgPwd = (bool)(Convert.ToBoolean(obj142.gxTpr_Userdatelastchgpwd_N));
			n739UserDateLastAuth = (bool)(Convert.ToBoolean(obj142.gxTpr_Userdatelastauth_N));
			n1042UserDataReqCompleteKey = (bool)(Convert.ToBoolean(obj142.gxTpr_Userdatareqcompletekey_N));
			n1102UserPwdEncryption = (bool)(Convert.ToBoolean(obj142.gxTpr_Userpwdencryption_N));
			n940UserCreDate = (bool)(Convert.ToBoolean(obj142.gxTpr_Usercredate_N));
			n941UserCreUser = (bool)(Convert.ToBoolean(obj142.gxTpr_Usercreuser_N));
			n942UserUpdDate = (bool)(Convert.ToBoolean(obj142.gxTpr_Userupddate_N));
			n943UserUpdUser = (bool)(Convert.ToBoolean(obj142.gxTpr_Userupduser_N));
			n40000UserPhoto_GXI = (bool)(Convert.ToBoolean(obj142.gxTpr_Userphoto_gxi_N));
			// Mode is set again so it is the final value written by this method.
			Gx_mode = obj142.gxTpr_Mode;
			return  ;
		}

		/// <summary>
		/// Attribute-row counterpart of VarsToRow142: writes current values, Z copies and null
		/// flags, plus the row's modified marker nIsMod_145, into obj145.
		/// </summary>
		public void VarsToRow145( SdtUser_Attribute obj145 )
		{
			obj145.gxTpr_Mode = Gx_mode;
			obj145.gxTpr_Useratttoken = A1123UserAttToken;
			obj145.gxTpr_Userattval = A71UserAttVal;
			obj145.gxTpr_Userattismv = A70UserAttIsMV;
			obj145.gxTpr_Userattid = A68UserAttId;
			obj145.gxTpr_Userattid_Z = Z68UserAttId;
			obj145.gxTpr_Useratttoken_Z = Z1123UserAttToken;
			obj145.gxTpr_Userattismv_Z = Z70UserAttIsMV;
			obj145.gxTpr_Userattval_Z = Z71UserAttVal;
			obj145.gxTpr_Useratttoken_N = (short)(Convert.ToInt16(n1123UserAttToken));
			obj145.gxTpr_Userattval_N = (short)(Convert.ToInt16(n71UserAttVal));
			// Modified carries nIsMod_145, which LoadKey sets to 0 for every attribute row it
			// reads.
			obj145.gxTpr_Modified = nIsMod_145;
			return  ;
		}

		/// <summary>
		/// Copies only the attribute id key.
		/// </summary>
		public void KeyVarsToRow145( SdtUser_Attribute obj145 )
		{
			obj145.gxTpr_Userattid = A68UserAttId;
			return  ;
		}

		/// <summary>
		/// Loads an attribute row into the handler's fields. forceLoad is accepted but never
		/// consulted, so every field is copied on each call.
		/// </summary>
		public void RowToVars145( SdtUser_Attribute obj145 ,
								  int forceLoad )
		{
			Gx_mode = obj145.gxTpr_Mode;
			A1123UserAttToken = obj145.gxTpr_Useratttoken;
			n1123UserAttToken = false;
			A71UserAttVal = obj145.gxTpr_Userattval;
			n71UserAttVal = false;
			A70UserAttIsMV = obj145.gxTpr_Userattismv;
			A68UserAttId = obj145.gxTpr_Userattid;
			Z68UserAttId = obj145.gxTpr_Userattid_Z;
			Z1123UserAttToken = obj145.gxTpr_Useratttoken_Z;
			Z70UserAttIsMV = obj145.gxTpr_Userattismv_Z;
			Z71UserAttVal = obj145.gxTpr_Userattval_Z;
			// Null flags from the _N shorts override the false values set a few lines above.
			n1123UserAttToken = (bool)(Convert.ToBoolean(obj145.gxTpr_Useratttoken_N));
			n71UserAttVal = (bool)(Convert.ToBoolean(obj145.gxTpr_Userattval_N));
			// Restores the modified marker so it matches what VarsToRow145 wrote out.
			nIsMod_145 = obj145.gxTpr_Modified;
			return  ;
		}

		/// <summary>
		/// Same pattern for a multi-value row: value, id, their Z copies, the value's null flag and
		/// nIsMod_146.
		/// </summary>
		public void VarsToRow146( SdtUser_Attribute_MultiValue obj146 )
		{
			obj146.gxTpr_Mode = Gx_mode;
			obj146.gxTpr_Userattmvval = A73UserAttMVVal;
			obj146.gxTpr_Userattmvid = A72UserAttMVId;
			obj146.gxTpr_Userattmvid_Z = Z72UserAttMVId;
			obj146.gxTpr_Userattmvval_Z = Z73UserAttMVVal;
			obj146.gxTpr_Userattmvval_N = (short)(Convert.ToInt16(n73UserAttMVVal));
			obj146.gxTpr_Modified = nIsMod_146;
			return  ;
		}

		/// <summary>
		/// Copies only the multi-value id.
		/// </summary>
		public void KeyVarsToRow146( SdtUser_Attribute_MultiValue obj146 )
		{
			obj146.gxTpr_Userattmvid = A72UserAttMVId;
			return  ;
		}

		/// <summary>
		/// Loads a multi-value row back into the fields. forceLoad is not used here either.
		/// </summary>
		public void RowToVars146( SdtUser_Attribute_MultiValue obj146 ,
								  int forceLoad )
		{
			Gx_mode = obj146.gxTpr_Mode;
			A73UserAttMVVal = obj146.gxTpr_Userattmvval;
			n73UserAttMVVal = false;
			A72UserAttMVId = obj146.gxTpr_Userattmvid;
			Z72UserAttMVId = obj146.gxTpr_Userattmvid_Z;
			Z73UserAttMVVal = obj146.gxTpr_Userattmvval_Z;
			// The null flag from the object replaces the false set two lines above.
			n73UserAttMVVal = (bool)(Convert.ToBoolean(obj146.gxTpr_Userattmvval_N));
			nIsMod_146 = obj146.gxTpr_Modified;
			return  ;
		}
		#endregion

		#region Key

		/// <summary>
		/// Loads the user whose GUID is obj[0] and rebuilds bcUser with that user and all its
		/// attribute and multi-value rows. If no user is found, the mode stays INS and AnyError
		/// ends at 1.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			// The caller's message list is saved and swapped for LclMsgLst, which is emptied
			// below. Messages raised during the load therefore collect locally until the caller's
			// list is put back at the end.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A286UserGUID = (string)getParm(obj,0);
			// AnyError starts at 0 and is raised only when the key is not found.
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey05142( ) ;
			ScanKeyStart05142( ) ;
			// The scan's RcdFound142 chooses the mode: 0 means no user has this GUID, so the row
			// is prepared for insertion, and any other value means update.
			if ( RcdFound142 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				// For a found user, the Z key copy and O59UserIsBlk are taken from the values just
				// read.
				Z286UserGUID = A286UserGUID;
				O59UserIsBlk = A59UserIsBlk;
			}
			// The user row is added to bcUser whether or not a record was found, so an unknown
			// GUID still yields a row in INS mode.
			ZM05142( -35) ;
			OnLoadActions05142( ) ;
			AddRow05142( ) ;
			// The attribute collection is cleared even for a new user, so a reused bcUser never
			// keeps attribute rows from an earlier load.
			bcUser.gxTpr_Attribute.ClearCollection();
			// Attribute rows are read only when the user exists.
			if ( RcdFound142 == 1 )
			{
				ScanKeyStart05145( ) ;
				// The position starts at 1 because it is passed to Item to reach the attribute
				// just added, and it advances by one per row read.
				nGXsfl_145_idx = 1;
				while ( RcdFound145 != 0 )
				{
					// Z keys for each attribute row are set from the current user and attribute
					// ids before that row's load actions run.
					Z286UserGUID = A286UserGUID;
					Z68UserAttId = A68UserAttId;
					ZM05145( -37) ;
					OnLoadActions05145( ) ;
					// Each row read from storage is flagged as existing and as not modified before
					// it is added.
					nRcdExists_145 = 1;
					nIsMod_145 = 0;
					AddRow05145( ) ;
					((SdtUser_Attribute)((SdtUser)bcUser).gxTpr_Attribute.Item(nGXsfl_145_idx)).gxTpr_Multivalue.ClearCollection();
					// The multi-value collection of the attribute just added, found at
					// nGXsfl_145_idx, has been cleared on the line above, and its rows are now
					// read with the same scan and 1-based position pattern.
					if ( RcdFound145 == 1 )
					{
						ScanKeyStart05146( ) ;
						nGXsfl_146_idx = 1;
						while ( RcdFound146 != 0 )
						{
							// All three Z keys are refreshed for every multi-value row, tying it
							// to its user and attribute.
							Z286UserGUID = A286UserGUID;
							Z68UserAttId = A68UserAttId;
							Z72UserAttMVId = A72UserAttMVId;
							ZM05146( -38) ;
							OnLoadActions05146( ) ;
							nRcdExists_146 = 1;
							nIsMod_146 = 0;
							AddRow05146( ) ;
							// The position advances before the next fetch. For example, after the
							// third multi-value row it becomes 4.
							nGXsfl_146_idx = (int)(nGXsfl_146_idx+1);
							ScanKeyNext05146( ) ;
						}
						// Each inner scan is ended before moving to the next attribute, and the
						// attribute scan before the user scan, so the three scans close innermost
						// first.
						ScanKeyEnd05146( ) ;
					}
					nGXsfl_145_idx = (int)(nGXsfl_145_idx+1);
					ScanKeyNext05145( ) ;
				}
				ScanKeyEnd05145( ) ;
			}
			ScanKeyEnd05142( ) ;
			// A missing user adds the key-not-found message and sets AnyError to 1. This happens
			// after all scans end and before the caller's message list is restored.
			if ( RcdFound142 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			// Puts back the message list saved at the start, on both the found and not-found
			// paths.
			context.GX_msglist = BackMsgLst;
			return  ;
		}

		/// <summary>
		/// Clears an attribute row's non-key values and their Z copies to empty strings and false,
		/// and flags token and value as not null.
		/// </summary>
		protected void InitializeNonKey05145( )
		{
			A1123UserAttToken = "";
			n1123UserAttToken = false;
			A71UserAttVal = "";
			n71UserAttVal = false;
			A70UserAttIsMV = false;
			Z70UserAttIsMV = false;
			Z1123UserAttToken = "";
			Z71UserAttVal = "";
			return  ;
		}

		/// <summary>
		/// Clears the attribute id key as well, then the non-key fields.
		/// </summary>
		protected void InitAll05145( )
		{
			A68UserAttId = "";
			InitializeNonKey05145( ) ;
			return  ;
		}

		/// <summary>
		/// On insert, the multi-value flag takes the default held in i70UserAttIsMV.
		/// </summary>
		protected void StandaloneModalInsert05145( )
		{
			A70UserAttIsMV = i70UserAttIsMV;
			return  ;
		}

		/// <summary>
		/// Clears the multi-value row's value and its Z copy, and flags the value as not null.
		/// </summary>
		protected void InitializeNonKey05146( )
		{
			A73UserAttMVVal = "";
			n73UserAttMVVal = false;
			Z73UserAttMVVal = "";
			return  ;
		}

		/// <summary>
		/// Clears the multi-value id, then the value fields.
		/// </summary>
		protected void InitAll05146( )
		{
			A72UserAttMVId = "";
			InitializeNonKey05146( ) ;
			return  ;
		}

		/// <summary>
		/// Has no body beyond returning: multi-value rows get no insert defaults here.
		/// </summary>
		protected void StandaloneModalInsert05146( )
		{
			return  ;
		}
		#endregion
	}
}
