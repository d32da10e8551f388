/*
 * Runs a user search: a caller passes a SdtUserFilterSDT and a short order code, and gets back a
 * collection of SdtUserSDT and a collection of SdtErrorSDT. Each entry point first stores the
 * inputs and two new empty collections in instance fields. It then hands control to the run step
 * and finally copies the filter and both collections back out of those same fields. All working
 * state lives in fields rather than locals, so an instance keeps the values of its last call, and
 * overlapping calls on one instance would share them. The two constructors differ in who owns the
 * GxContext: one creates and prepares its own, the other adopts the caller's.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Management;
using GeneXus.XML;
using GeneXus.Encryption;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public partial class getallusersorderby : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Holds the order code given as aP1_Order; both execute and executeSubmit copy it here
		/// before running, and nothing shown writes it back to the caller.
		/// </summary>
		private short AV18Order ;
		private short AV40Userww_2_order ;
		private short A1161UserRecPwdKeyMonthNumber ;
		private short A1160UserRecPwdKeyDailyNumber ;
		private short AV44GXLvl203 ;
		private short AV46GXLvl236 ;
		private short AV48GXLvl270 ;
		private short A1140UserOTPNumberLocked ;
		private short A1143UserOTPDailyNumberCodes ;
		private short A1149UserOTPFailedAttempts ;
		private int AV31CountReg ;
		private int AV32CountUser ;
		private int GXPagingFrom2 ;
		private int AV13UserFilter_gxTpr_Securitypolicyid ;
		private int AV9CacheRepository_gxTpr_Id ;
		private int A208RepDefSecPolId ;
		private int A1RepId ;
		private int A60UserRepSecPolId ;
		private int GXPagingFrom3 ;
		private int GXPagingTo3 ;
		private int GXPagingFrom4 ;
		private int GXPagingTo4 ;
		private int GXPagingFrom6 ;
		private int GXPagingTo6 ;
		private int GXPagingFrom8 ;
		private int AV52GXV1 ;
		private int AV53GXV2 ;
		private int AV54GXV3 ;
		private long AV33FirstRecord ;
		private long AV23RoleId ;
		private long A78UserMemRoleRoleId ;
		private long GXt_int1 ;
		/// <summary>
		/// Fields with the AV41Userww_3_userfilter_gxTpr_ prefix carry the same property names as
		/// SdtUserFilterSDT (Name, Email, Guid, City and so on), one field per property, typed as
		/// string or DateTime.
		/// </summary>
		private string AV41Userww_3_userfilter_gxTpr_Searchable ;
		private string AV41Userww_3_userfilter_gxTpr_Authenticationtypename ;
		private string AV41Userww_3_userfilter_gxTpr_Guid ;
		private string AV41Userww_3_userfilter_gxTpr_Names ;
		private string AV41Userww_3_userfilter_gxTpr_Gender ;
		private string AV41Userww_3_userfilter_gxTpr_Phone ;
		private string AV41Userww_3_userfilter_gxTpr_Address ;
		private string AV41Userww_3_userfilter_gxTpr_City ;
		private string AV41Userww_3_userfilter_gxTpr_State ;
		private string AV41Userww_3_userfilter_gxTpr_Isdeleted ;
		private string AV41Userww_3_userfilter_gxTpr_Isblocked ;
		private string AV41Userww_3_userfilter_gxTpr_Isactive ;
		private string AV41Userww_3_userfilter_gxTpr_Successfulauthentication ;
		private string AV39Userww_1_cacherepository_gxTpr_Namespace ;
		/// <summary>
		/// A-prefixed fields share their names with the P0098n arrays further down; for example
		/// A286UserGUID matches P00982_A286UserGUID through P009812_A286UserGUID.
		/// </summary>
		private string A358UserAutTypeName ;
		private string A286UserGUID ;
		private string A43UserFirstName ;
		private string A44UserLastName ;
		private string A45UserGender ;
		private string A513UserPhone ;
		private string A514UserAddress ;
		private string A515UserAddress2 ;
		private string A516UserCity ;
		private string A517UserState ;
		private string A437UserNameSpace ;
		private string A512UserTimeZone ;
		private string A1181UserLngId ;
		private string A509UserPostCode ;
		private string A510CountryId ;
		private string AV27UserGUID ;
		private string A68UserAttId ;
		private string A72UserAttMVId ;
		private string GXt_char2 ;
		private DateTime AV41Userww_3_userfilter_gxTpr_Authenticateddatefrom ;
		private DateTime AV41Userww_3_userfilter_gxTpr_Authenticateddateto ;
		private DateTime AV41Userww_3_userfilter_gxTpr_Registereddatefrom ;
		private DateTime AV41Userww_3_userfilter_gxTpr_Registereddateto ;
		private DateTime A739UserDateLastAuth ;
		private DateTime A940UserCreDate ;
		private DateTime A52UserDateLastChgPwd ;
		private DateTime A55UserActDate ;
		private DateTime A546UserBlkLastDate ;
		private DateTime A1153UserOTPLastLockedDate ;
		private DateTime A942UserUpdDate ;
		private DateTime A1162UserRecPwdKeyLastDate ;
		private DateTime A46UserBirthday ;
		private DateTime A1156UserOTPLastDateRequestCode ;
		private bool AV30AddNewPage ;
		private bool AV36isRoleFilter ;
		private bool returnInSub ;
		private bool AV26IsEnabledInRepository ;
		private bool A39UserIsDlt ;
		private bool A59UserIsBlk ;
		private bool A53UserIsAct ;
		private bool A1040UserIsDevice ;
		/// <summary>
		/// Each n-prefixed bool here pairs by number and name with an A-prefixed field and with
		/// matching n-prefixed bool arrays; n940UserCreDate pairs with A940UserCreDate and
		/// P00982_n940UserCreDate.
		/// </summary>
		private bool n208RepDefSecPolId ;
		private bool n940UserCreDate ;
		private bool n739UserDateLastAuth ;
		private bool n517UserState ;
		private bool n516UserCity ;
		private bool n515UserAddress2 ;
		private bool n514UserAddress ;
		private bool n513UserPhone ;
		private bool n42UserExtId ;
		private bool n44UserLastName ;
		private bool n43UserFirstName ;
		private bool n52UserDateLastChgPwd ;
		private bool n1162UserRecPwdKeyLastDate ;
		private bool n1161UserRecPwdKeyMonthNumber ;
		private bool n1160UserRecPwdKeyDailyNumber ;
		private bool A58UserPwdNevExp ;
		private bool A56UserChgPwdNexLog ;
		private bool A57UserNotChgPwd ;
		private bool n55UserActDate ;
		private bool n546UserBlkLastDate ;
		private bool A50UserNotRcvInf ;
		private bool n512UserTimeZone ;
		private bool n1181UserLngId ;
		private bool n509UserPostCode ;
		private bool n510CountryId ;
		private bool n1037UserURLProf ;
		private bool n1036UserURLImage ;
		private bool n46UserBirthday ;
		private bool n60UserRepSecPolId ;
		private bool AV19addUser ;
		private bool A1154UserEnableTwoFactorAuth ;
		private bool A1163UserTOTPEnable ;
		private bool A70UserAttIsMV ;
		private bool n71UserAttVal ;
		private bool n73UserAttMVVal ;
		private bool AV28isRolesOK ;
		private bool AV24IsIn ;
		private string AV37JSONStr ;
		private string AV41Userww_3_userfilter_gxTpr_Name ;
		private string AV41Userww_3_userfilter_gxTpr_Email ;
		private string AV41Userww_3_userfilter_gxTpr_Externalid ;
		private string A40UserName ;
		private string A41UserEMail ;
		private string A42UserExtId ;
		private string A1037UserURLProf ;
		private string A1036UserURLImage ;
		private string A724UserLogin ;
		private string A941UserCreUser ;
		private string A943UserUpdUser ;
		private string A71UserAttVal ;
		private string A73UserAttMVVal ;
		/// <summary>
		/// Both data store fields are filled in each constructor by name lookups on the context,
		/// "GAM" for this one and "Gam" for dsDefault; whether those names reach the same store is
		/// up to GetDataStore.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Receives the caller's filter object and is copied back into the ref parameter after the
		/// run, so the caller sees whatever object this field holds at that point, including any
		/// replacement.
		/// </summary>
		private SdtUserFilterSDT AV13UserFilter ;
		private SdtUserFilterSDT aP0_UserFilter ;
		/// <summary>
		/// Replaced with a new empty collection on every call through execute or executeSubmit, so
		/// results from an earlier call on the same instance do not carry over into the next one.
		/// </summary>
		private GXBaseCollection<SdtUserSDT> AV14Users ;
		/// <summary>
		/// Like AV14Users, this starts each call as a new empty collection, typed ErrorSDT in
		/// namespace "genexus.security", and is handed out as aP3_Errors and as the return value of
		/// executeUdp.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtUserSDT AV12User ;
		private SdtGAMAPIPagingSDT AV34GAMAPIPagingSDT ;
		private SdtCacheRepository AV39Userww_1_cacherepository ;
		private SdtUserFilterSDT AV41Userww_3_userfilter ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Arrays sharing a P0098n prefix form parallel sets, one array per column name; P00982 and
		/// P00983 hold the same column list, and P00985, P00987 and P00989 are short sets led by
		/// UserGUID and RepId.
		/// </summary>
		private int[] P00982_A1RepId ;
		private int[] P00982_A208RepDefSecPolId ;
		private bool[] P00982_n208RepDefSecPolId ;
		private bool[] P00982_A1040UserIsDevice ;
		private DateTime[] P00982_A940UserCreDate ;
		private bool[] P00982_n940UserCreDate ;
		private DateTime[] P00982_A739UserDateLastAuth ;
		private bool[] P00982_n739UserDateLastAuth ;
		private bool[] P00982_A53UserIsAct ;
		private bool[] P00982_A59UserIsBlk ;
		private bool[] P00982_A39UserIsDlt ;
		private string[] P00982_A517UserState ;
		private bool[] P00982_n517UserState ;
		private string[] P00982_A516UserCity ;
		private bool[] P00982_n516UserCity ;
		private string[] P00982_A515UserAddress2 ;
		private bool[] P00982_n515UserAddress2 ;
		private string[] P00982_A514UserAddress ;
		private bool[] P00982_n514UserAddress ;
		private string[] P00982_A513UserPhone ;
		private bool[] P00982_n513UserPhone ;
		private string[] P00982_A45UserGender ;
		private string[] P00982_A42UserExtId ;
		private bool[] P00982_n42UserExtId ;
		private string[] P00982_A44UserLastName ;
		private bool[] P00982_n44UserLastName ;
		private string[] P00982_A43UserFirstName ;
		private bool[] P00982_n43UserFirstName ;
		private string[] P00982_A41UserEMail ;
		private string[] P00982_A286UserGUID ;
		private DateTime[] P00982_A52UserDateLastChgPwd ;
		private bool[] P00982_n52UserDateLastChgPwd ;
		private DateTime[] P00982_A1162UserRecPwdKeyLastDate ;
		private bool[] P00982_n1162UserRecPwdKeyLastDate ;
		private short[] P00982_A1161UserRecPwdKeyMonthNumber ;
		private bool[] P00982_n1161UserRecPwdKeyMonthNumber ;
		private short[] P00982_A1160UserRecPwdKeyDailyNumber ;
		private bool[] P00982_n1160UserRecPwdKeyDailyNumber ;
		private bool[] P00982_A58UserPwdNevExp ;
		private bool[] P00982_A56UserChgPwdNexLog ;
		private bool[] P00982_A57UserNotChgPwd ;
		private DateTime[] P00982_A55UserActDate ;
		private bool[] P00982_n55UserActDate ;
		private DateTime[] P00982_A546UserBlkLastDate ;
		private bool[] P00982_n546UserBlkLastDate ;
		private bool[] P00982_A50UserNotRcvInf ;
		private string[] P00982_A512UserTimeZone ;
		private bool[] P00982_n512UserTimeZone ;
		private string[] P00982_A1181UserLngId ;
		private bool[] P00982_n1181UserLngId ;
		private string[] P00982_A509UserPostCode ;
		private bool[] P00982_n509UserPostCode ;
		private string[] P00982_A510CountryId ;
		private bool[] P00982_n510CountryId ;
		private string[] P00982_A1037UserURLProf ;
		private bool[] P00982_n1037UserURLProf ;
		private string[] P00982_A1036UserURLImage ;
		private bool[] P00982_n1036UserURLImage ;
		private DateTime[] P00982_A46UserBirthday ;
		private bool[] P00982_n46UserBirthday ;
		private string[] P00982_A40UserName ;
		private string[] P00982_A358UserAutTypeName ;
		private string[] P00982_A437UserNameSpace ;
		private int[] P00982_A60UserRepSecPolId ;
		private bool[] P00982_n60UserRepSecPolId ;
		private int[] P00983_A1RepId ;
		private int[] P00983_A208RepDefSecPolId ;
		private bool[] P00983_n208RepDefSecPolId ;
		private bool[] P00983_A1040UserIsDevice ;
		private DateTime[] P00983_A940UserCreDate ;
		private bool[] P00983_n940UserCreDate ;
		private DateTime[] P00983_A739UserDateLastAuth ;
		private bool[] P00983_n739UserDateLastAuth ;
		private bool[] P00983_A53UserIsAct ;
		private bool[] P00983_A59UserIsBlk ;
		private bool[] P00983_A39UserIsDlt ;
		private string[] P00983_A517UserState ;
		private bool[] P00983_n517UserState ;
		private string[] P00983_A516UserCity ;
		private bool[] P00983_n516UserCity ;
		private string[] P00983_A515UserAddress2 ;
		private bool[] P00983_n515UserAddress2 ;
		private string[] P00983_A514UserAddress ;
		private bool[] P00983_n514UserAddress ;
		private string[] P00983_A513UserPhone ;
		private bool[] P00983_n513UserPhone ;
		private string[] P00983_A45UserGender ;
		private string[] P00983_A42UserExtId ;
		private bool[] P00983_n42UserExtId ;
		private string[] P00983_A44UserLastName ;
		private bool[] P00983_n44UserLastName ;
		private string[] P00983_A43UserFirstName ;
		private bool[] P00983_n43UserFirstName ;
		private string[] P00983_A41UserEMail ;
		private string[] P00983_A286UserGUID ;
		private DateTime[] P00983_A52UserDateLastChgPwd ;
		private bool[] P00983_n52UserDateLastChgPwd ;
		private DateTime[] P00983_A1162UserRecPwdKeyLastDate ;
		private bool[] P00983_n1162UserRecPwdKeyLastDate ;
		private short[] P00983_A1161UserRecPwdKeyMonthNumber ;
		private bool[] P00983_n1161UserRecPwdKeyMonthNumber ;
		private short[] P00983_A1160UserRecPwdKeyDailyNumber ;
		private bool[] P00983_n1160UserRecPwdKeyDailyNumber ;
		private bool[] P00983_A58UserPwdNevExp ;
		private bool[] P00983_A56UserChgPwdNexLog ;
		private bool[] P00983_A57UserNotChgPwd ;
		private DateTime[] P00983_A55UserActDate ;
		private bool[] P00983_n55UserActDate ;
		private DateTime[] P00983_A546UserBlkLastDate ;
		private bool[] P00983_n546UserBlkLastDate ;
		private bool[] P00983_A50UserNotRcvInf ;
		private string[] P00983_A512UserTimeZone ;
		private bool[] P00983_n512UserTimeZone ;
		private string[] P00983_A1181UserLngId ;
		private bool[] P00983_n1181UserLngId ;
		private string[] P00983_A509UserPostCode ;
		private bool[] P00983_n509UserPostCode ;
		private string[] P00983_A510CountryId ;
		private bool[] P00983_n510CountryId ;
		private string[] P00983_A1037UserURLProf ;
		private bool[] P00983_n1037UserURLProf ;
		private string[] P00983_A1036UserURLImage ;
		private bool[] P00983_n1036UserURLImage ;
		private DateTime[] P00983_A46UserBirthday ;
		private bool[] P00983_n46UserBirthday ;
		private string[] P00983_A40UserName ;
		private string[] P00983_A358UserAutTypeName ;
		private string[] P00983_A437UserNameSpace ;
		private int[] P00983_A60UserRepSecPolId ;
		private bool[] P00983_n60UserRepSecPolId ;
		private string[] P00984_A286UserGUID ;
		private long[] P00984_A78UserMemRoleRoleId ;
		private int[] P00984_A1RepId ;
		private bool[] P00984_A1040UserIsDevice ;
		private DateTime[] P00984_A940UserCreDate ;
		private bool[] P00984_n940UserCreDate ;
		private DateTime[] P00984_A739UserDateLastAuth ;
		private bool[] P00984_n739UserDateLastAuth ;
		private bool[] P00984_A53UserIsAct ;
		private bool[] P00984_A59UserIsBlk ;
		private bool[] P00984_A39UserIsDlt ;
		private string[] P00984_A517UserState ;
		private bool[] P00984_n517UserState ;
		private string[] P00984_A516UserCity ;
		private bool[] P00984_n516UserCity ;
		private string[] P00984_A515UserAddress2 ;
		private bool[] P00984_n515UserAddress2 ;
		private string[] P00984_A514UserAddress ;
		private bool[] P00984_n514UserAddress ;
		private string[] P00984_A513UserPhone ;
		private bool[] P00984_n513UserPhone ;
		private string[] P00984_A45UserGender ;
		private string[] P00984_A42UserExtId ;
		private bool[] P00984_n42UserExtId ;
		private string[] P00984_A44UserLastName ;
		private bool[] P00984_n44UserLastName ;
		private string[] P00984_A43UserFirstName ;
		private bool[] P00984_n43UserFirstName ;
		private string[] P00984_A41UserEMail ;
		private DateTime[] P00984_A52UserDateLastChgPwd ;
		private bool[] P00984_n52UserDateLastChgPwd ;
		private DateTime[] P00984_A1162UserRecPwdKeyLastDate ;
		private bool[] P00984_n1162UserRecPwdKeyLastDate ;
		private short[] P00984_A1161UserRecPwdKeyMonthNumber ;
		private bool[] P00984_n1161UserRecPwdKeyMonthNumber ;
		private short[] P00984_A1160UserRecPwdKeyDailyNumber ;
		private bool[] P00984_n1160UserRecPwdKeyDailyNumber ;
		private bool[] P00984_A58UserPwdNevExp ;
		private bool[] P00984_A56UserChgPwdNexLog ;
		private bool[] P00984_A57UserNotChgPwd ;
		private DateTime[] P00984_A55UserActDate ;
		private bool[] P00984_n55UserActDate ;
		private DateTime[] P00984_A546UserBlkLastDate ;
		private bool[] P00984_n546UserBlkLastDate ;
		private bool[] P00984_A50UserNotRcvInf ;
		private string[] P00984_A512UserTimeZone ;
		private bool[] P00984_n512UserTimeZone ;
		private string[] P00984_A1181UserLngId ;
		private bool[] P00984_n1181UserLngId ;
		private string[] P00984_A509UserPostCode ;
		private bool[] P00984_n509UserPostCode ;
		private string[] P00984_A510CountryId ;
		private bool[] P00984_n510CountryId ;
		private string[] P00984_A1037UserURLProf ;
		private bool[] P00984_n1037UserURLProf ;
		private string[] P00984_A1036UserURLImage ;
		private bool[] P00984_n1036UserURLImage ;
		private DateTime[] P00984_A46UserBirthday ;
		private bool[] P00984_n46UserBirthday ;
		private string[] P00984_A40UserName ;
		private string[] P00984_A358UserAutTypeName ;
		private string[] P00984_A437UserNameSpace ;
		private string[] P00985_A286UserGUID ;
		private int[] P00985_A1RepId ;
		private string[] P00986_A286UserGUID ;
		private bool[] P00986_A1040UserIsDevice ;
		private DateTime[] P00986_A940UserCreDate ;
		private bool[] P00986_n940UserCreDate ;
		private DateTime[] P00986_A739UserDateLastAuth ;
		private bool[] P00986_n739UserDateLastAuth ;
		private bool[] P00986_A53UserIsAct ;
		private bool[] P00986_A59UserIsBlk ;
		private bool[] P00986_A39UserIsDlt ;
		private string[] P00986_A517UserState ;
		private bool[] P00986_n517UserState ;
		private string[] P00986_A516UserCity ;
		private bool[] P00986_n516UserCity ;
		private string[] P00986_A515UserAddress2 ;
		private bool[] P00986_n515UserAddress2 ;
		private string[] P00986_A514UserAddress ;
		private bool[] P00986_n514UserAddress ;
		private string[] P00986_A513UserPhone ;
		private bool[] P00986_n513UserPhone ;
		private string[] P00986_A45UserGender ;
		private string[] P00986_A42UserExtId ;
		private bool[] P00986_n42UserExtId ;
		private string[] P00986_A44UserLastName ;
		private bool[] P00986_n44UserLastName ;
		private string[] P00986_A43UserFirstName ;
		private bool[] P00986_n43UserFirstName ;
		private string[] P00986_A41UserEMail ;
		private DateTime[] P00986_A52UserDateLastChgPwd ;
		private bool[] P00986_n52UserDateLastChgPwd ;
		private DateTime[] P00986_A1162UserRecPwdKeyLastDate ;
		private bool[] P00986_n1162UserRecPwdKeyLastDate ;
		private short[] P00986_A1161UserRecPwdKeyMonthNumber ;
		private bool[] P00986_n1161UserRecPwdKeyMonthNumber ;
		private short[] P00986_A1160UserRecPwdKeyDailyNumber ;
		private bool[] P00986_n1160UserRecPwdKeyDailyNumber ;
		private bool[] P00986_A58UserPwdNevExp ;
		private bool[] P00986_A56UserChgPwdNexLog ;
		private bool[] P00986_A57UserNotChgPwd ;
		private DateTime[] P00986_A55UserActDate ;
		private bool[] P00986_n55UserActDate ;
		private DateTime[] P00986_A546UserBlkLastDate ;
		private bool[] P00986_n546UserBlkLastDate ;
		private bool[] P00986_A50UserNotRcvInf ;
		private string[] P00986_A512UserTimeZone ;
		private bool[] P00986_n512UserTimeZone ;
		private string[] P00986_A1181UserLngId ;
		private bool[] P00986_n1181UserLngId ;
		private string[] P00986_A509UserPostCode ;
		private bool[] P00986_n509UserPostCode ;
		private string[] P00986_A510CountryId ;
		private bool[] P00986_n510CountryId ;
		private string[] P00986_A1037UserURLProf ;
		private bool[] P00986_n1037UserURLProf ;
		private string[] P00986_A1036UserURLImage ;
		private bool[] P00986_n1036UserURLImage ;
		private DateTime[] P00986_A46UserBirthday ;
		private bool[] P00986_n46UserBirthday ;
		private string[] P00986_A40UserName ;
		private string[] P00986_A358UserAutTypeName ;
		private string[] P00986_A437UserNameSpace ;
		private string[] P00987_A286UserGUID ;
		private int[] P00987_A1RepId ;
		private string[] P00988_A286UserGUID ;
		private bool[] P00988_A1040UserIsDevice ;
		private DateTime[] P00988_A940UserCreDate ;
		private bool[] P00988_n940UserCreDate ;
		private DateTime[] P00988_A739UserDateLastAuth ;
		private bool[] P00988_n739UserDateLastAuth ;
		private bool[] P00988_A53UserIsAct ;
		private bool[] P00988_A59UserIsBlk ;
		private bool[] P00988_A39UserIsDlt ;
		private string[] P00988_A517UserState ;
		private bool[] P00988_n517UserState ;
		private string[] P00988_A516UserCity ;
		private bool[] P00988_n516UserCity ;
		private string[] P00988_A515UserAddress2 ;
		private bool[] P00988_n515UserAddress2 ;
		private string[] P00988_A514UserAddress ;
		private bool[] P00988_n514UserAddress ;
		private string[] P00988_A513UserPhone ;
		private bool[] P00988_n513UserPhone ;
		private string[] P00988_A45UserGender ;
		private string[] P00988_A42UserExtId ;
		private bool[] P00988_n42UserExtId ;
		private string[] P00988_A44UserLastName ;
		private bool[] P00988_n44UserLastName ;
		private string[] P00988_A43UserFirstName ;
		private bool[] P00988_n43UserFirstName ;
		private string[] P00988_A41UserEMail ;
		private DateTime[] P00988_A52UserDateLastChgPwd ;
		private bool[] P00988_n52UserDateLastChgPwd ;
		private DateTime[] P00988_A1162UserRecPwdKeyLastDate ;
		private bool[] P00988_n1162UserRecPwdKeyLastDate ;
		private short[] P00988_A1161UserRecPwdKeyMonthNumber ;
		private bool[] P00988_n1161UserRecPwdKeyMonthNumber ;
		private short[] P00988_A1160UserRecPwdKeyDailyNumber ;
		private bool[] P00988_n1160UserRecPwdKeyDailyNumber ;
		private bool[] P00988_A58UserPwdNevExp ;
		private bool[] P00988_A56UserChgPwdNexLog ;
		private bool[] P00988_A57UserNotChgPwd ;
		private DateTime[] P00988_A55UserActDate ;
		private bool[] P00988_n55UserActDate ;
		private DateTime[] P00988_A546UserBlkLastDate ;
		private bool[] P00988_n546UserBlkLastDate ;
		private bool[] P00988_A50UserNotRcvInf ;
		private string[] P00988_A512UserTimeZone ;
		private bool[] P00988_n512UserTimeZone ;
		private string[] P00988_A1181UserLngId ;
		private bool[] P00988_n1181UserLngId ;
		private string[] P00988_A509UserPostCode ;
		private bool[] P00988_n509UserPostCode ;
		private string[] P00988_A510CountryId ;
		private bool[] P00988_n510CountryId ;
		private string[] P00988_A1037UserURLProf ;
		private bool[] P00988_n1037UserURLProf ;
		private string[] P00988_A1036UserURLImage ;
		private bool[] P00988_n1036UserURLImage ;
		private DateTime[] P00988_A46UserBirthday ;
		private bool[] P00988_n46UserBirthday ;
		private string[] P00988_A40UserName ;
		private string[] P00988_A358UserAutTypeName ;
		private string[] P00988_A437UserNameSpace ;
		private string[] P00989_A286UserGUID ;
		private int[] P00989_A1RepId ;
		private int[] P00989_A60UserRepSecPolId ;
		private bool[] P00989_n60UserRepSecPolId ;
		/// <summary>
		/// P009810 and P009811 sets hold attribute columns keyed by user GUID and attribute id;
		/// they sit beside the SdtUserAttributeSDT and multi-value fields declared next to them.
		/// </summary>
		private string[] P009810_A68UserAttId ;
		private string[] P009810_A286UserGUID ;
		private bool[] P009810_A70UserAttIsMV ;
		private string[] P009810_A71UserAttVal ;
		private bool[] P009810_n71UserAttVal ;
		private SdtUserAttributeSDT AV15Attribute ;
		private string[] P009811_A286UserGUID ;
		private string[] P009811_A68UserAttId ;
		private string[] P009811_A72UserAttMVId ;
		private string[] P009811_A73UserAttMVVal ;
		private bool[] P009811_n73UserAttMVVal ;
		private SdtUserAttributeSDT_MultiValue AV16MultiValue ;
		/// <summary>
		/// P009812 holds repository id, user GUID and role id columns, declared alongside the role
		/// collection, role item and second error collection.
		/// </summary>
		private GXBaseCollection<SdtRoleSDT> AV20Roles ;
		private int[] P009812_A1RepId ;
		private string[] P009812_A286UserGUID ;
		private long[] P009812_A78UserMemRoleRoleId ;
		private GXBaseCollection<SdtErrorSDT> AV22Errors2 ;
		private SdtRoleSDT AV21Role ;
		private SdtUserFilterSDT AV35HashUserFilter ;
		/// <summary>
		/// These fields share names with the out parameters; execute's parameters shadow them, but
		/// executeUdp has no aP3_Errors parameter, so its call to execute writes the errors
		/// collection into this field.
		/// </summary>
		private GXBaseCollection<SdtUserSDT> aP2_Users ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		/// <summary>
		/// Standalone constructor: it builds its own GxContext and loads the data stores into it
		/// before looking up "GAM" and "Gam", because the lookups read from that context. It also
		/// marks the instance as main and sets the default theme.
		/// </summary>
		public getallusersorderby( )
		{
			context = new GxContext( ) ;
			// Must run before the two GetDataStore calls below, which read stores out of this
			// freshly made context.
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for running inside an existing context: it keeps the caller's context and
		/// marks the instance as not main. It skips LoadDataStores and the theme call, so the "GAM"
		/// and "Gam" lookups use whatever stores the passed context already holds.
		/// </summary>
		public getallusersorderby( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous entry point. Inputs go into fields and fresh collections are created before
		/// initialize and ExecutePrivate are called, and the three outputs are read from fields
		/// only after both return. Moving a field write after those calls would leave the run step
		/// seeing the previous call's values.
		/// </summary>
		public void execute( ref SdtUserFilterSDT aP0_UserFilter ,
                           short aP1_Order ,
                           out GXBaseCollection<SdtUserSDT> aP2_Users ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13UserFilter = aP0_UserFilter;
			this.AV18Order = aP1_Order;
			// Name "UserSDT" and namespace "genexus.security" are passed with the context to the
			// collection; the errors collection below uses "ErrorSDT" with the same namespace.
			this.AV14Users = new GXBaseCollection<SdtUserSDT>( context, "UserSDT", "genexus.security") ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// Runs after the input fields are set and before ExecutePrivate; execute calls it on
			// every invocation, whereas executeSubmit does not call it directly.
			initialize();
			ExecutePrivate();
			// Written back because aP0_UserFilter is a ref parameter: if the run step assigned a
			// different filter object to AV13UserFilter, this line is what hands that object to
			// the caller.
			aP0_UserFilter=this.AV13UserFilter;
			aP2_Users=this.AV14Users;
			aP3_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Function-style wrapper: users come back through the out parameter and errors as the
		/// return value. It routes the errors out argument into the aP3_Errors field, then returns
		/// AV11Errors, which execute has just copied into that same field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( ref SdtUserFilterSDT aP0_UserFilter ,
                                                        short aP1_Order ,
                                                        out GXBaseCollection<SdtUserSDT> aP2_Users )
		{
			execute(ref aP0_UserFilter, aP1_Order, out aP2_Users, out aP3_Errors);
			// Returns the field execute filled, so the returned collection is the same object
			// execute stored in the aP3_Errors field.
			return AV11Errors ;
		}

		/// <summary>
		/// Same setup as execute, with SubmitImpl in place of initialize and ExecutePrivate. The
		/// out values are whatever collections the fields hold when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( ref SdtUserFilterSDT aP0_UserFilter ,
                                 short aP1_Order ,
                                 out GXBaseCollection<SdtUserSDT> aP2_Users ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13UserFilter = aP0_UserFilter;
			this.AV18Order = aP1_Order;
			this.AV14Users = new GXBaseCollection<SdtUserSDT>( context, "UserSDT", "genexus.security") ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// Only step between setting the inputs and reading the outputs here; unlike execute,
			// initialize is not called directly at this point.
			SubmitImpl();
			// Copy-back mirrors execute: filter through the ref parameter, then users and errors
			// through the out parameters, all read from fields after SubmitImpl.
			aP0_UserFilter=this.AV13UserFilter;
			aP2_Users=this.AV14Users;
			aP3_Errors=this.AV11Errors;
		}

	}

}
