/*
 * Sets the starting state of the login procedure's class. Every field is reset to an empty string,
 * false, zero or DateTime.MinValue, and its structured and collection fields are built fresh on
 * the shared context. Each query result is read through one-element buffer arrays, and those
 * arrays are handed, grouped by query, to two DataStoreProvider instances. pr_gam gets no buffers,
 * while pr_default gets thirty ordered buffer groups. The method finishes by putting today's date
 * in Gx_date and clearing context.Gx_err. Any buffer a query writes must already be registered
 * here, before that query runs.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using System.Web.Security;
namespace Jalnora.Security.API
{
   /// <summary>
   /// gamauthenticationlogin
   /// </summary>
   public partial class gamauthenticationlogin : GXProcedure
   {
      /// <summary>
      /// Overrides GXProcedure.initialize to give every field a known value before any other member
      /// of the partial class reads it. Order matters only in one way: each buffer array must exist
      /// before it is placed in the provider lists below, because those lists take the array
      /// objects themselves. After that, the providers and the class fields share the same arrays.
      /// </summary>
      public override void initialize( )
      {
         // AV110Now starts at DateTime.MinValue rather than the current time. Code that needs a
         // real timestamp has to assign it; it can test for MinValue to tell whether that has
         // happened yet.
         AV110Now = (DateTime)(DateTime.MinValue);
         AV66UserName = "" ;
         AV70UserPassword = "" ;
         AV91UserGUID = "" ;
         AV185UserEvent = "" ;
         AV62UserAutTypeName = "" ;
         // Structured fields such as AV21Error receive the procedure's context when built, so they
         // belong to the same execution context as the rest of this instance.
         AV21Error = new SdtErrorSDT(context);
         AV67UserNameLog = "" ;
         AV64UserLogin = "" ;
         // Error lists are typed collections of SdtErrorSDT, named by an item type string and a
         // namespace string. AV111ErrorsSes below is built with the same pair, so items of the
         // same type can go into either list.
         AV23Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV17CurrentURL = "" ;
         // Parameter and client-information objects start as empty instances built on the context,
         // not null. Later code can set their properties without first checking whether they
         // exist.
         AV191LoginTmpPar = new SdtLoginTmpParSDT(context);
         AV204ClientInformation = new GeneXus.Core.genexus.client.SdtClientInformation(context);
         AV167AuthenticationTypeName = "" ;
         // scmdbuf starts as an empty string. Like the other string fields here it is never left
         // null.
         scmdbuf = "" ;
         // Every query buffer is a one-element array: index 0 holds the current row's column
         // value. P00762 has two columns, the first two buffers handed to pr_default.
         P00762_A36SysParId = new string[] {""} ;
         P00762_A37SysParVal = new string[] {""} ;
         A36SysParId = "" ;
         A37SysParVal = "" ;
         AV180CurrentGAMVersion = "" ;
         // The external-authentication input and output objects, the required-data parameter and
         // the session object all start as fresh empty instances. Their property defaults come
         // from their own types, not from this method.
         AV197GAMExternalAuthenticatinInputSDT = new SdtGAMExternalAuthenticatinInputSDT(context);
         AV192ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context);
         AV53Session = new SdtSessionSDT(context);
         AV200RedirIPServerURL = "" ;
         AV202GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context);
         AV206OauthToken = "" ;
         AV52SecurityPolicy = new SdtSecurityPolicySDT(context);
         // The three AV21x fields use the UserLogin_1/2/3 naming and start empty: one cache
         // repository object and two strings.
         AV212UserLogin_1_Cacherepository = new SdtCacheRepository(context);
         AV213UserLogin_2_Auttypename = "" ;
         AV214UserLogin_3_Username = "" ;
         // The A-prefixed fields are the scalar counterparts of the query buffers and share their
         // numbered names (A40UserName, A437UserNameSpace and so on). They start empty so they
         // never hold a leftover value.
         A437UserNameSpace = "" ;
         A40UserName = "" ;
         A41UserEMail = "" ;
         A358UserAutTypeName = "" ;
         // P00764's arrays are created here, before P00763's, but creation order does not matter.
         // What counts is the order in the pr_default list, where P00763 is the second group and
         // P00764 the third.
         P00764_A286UserGUID = new string[] {""} ;
         P00764_A437UserNameSpace = new string[] {""} ;
         P00764_A358UserAutTypeName = new string[] {""} ;
         P00764_A40UserName = new string[] {""} ;
         P00764_A39UserIsDlt = new bool[] {false} ;
         A286UserGUID = "" ;
         // P00763 is the widest user read of the first block: 53 buffers covering flags, password
         // fields, profile fields and last-authentication date, ending with UserName,
         // UserAutTypeName and UserNameSpace.
         P00763_A39UserIsDlt = new bool[] {false} ;
         P00763_A1040UserIsDevice = new bool[] {false} ;
         P00763_A41UserEMail = new string[] {""} ;
         P00763_A286UserGUID = new string[] {""} ;
         P00763_A53UserIsAct = new bool[] {false} ;
         P00763_A59UserIsBlk = new bool[] {false} ;
         // Every n-prefixed bool array is paired with the value array of the same number and
         // placed directly after it in the provider list. For example, P00763_n546UserBlkLastDate
         // follows P00763_A546UserBlkLastDate. Keep each pair together when adding or moving
         // columns.
         P00763_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
         P00763_n546UserBlkLastDate = new bool[] {false} ;
         P00763_A51UserPwd = new string[] {""} ;
         P00763_A56UserChgPwdNexLog = new bool[] {false} ;
         P00763_A58UserPwdNevExp = new bool[] {false} ;
         P00763_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         P00763_n52UserDateLastChgPwd = new bool[] {false} ;
         P00763_A43UserFirstName = new string[] {""} ;
         P00763_n43UserFirstName = new bool[] {false} ;
         P00763_A44UserLastName = new string[] {""} ;
         P00763_n44UserLastName = new bool[] {false} ;
         P00763_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
         P00763_n46UserBirthday = new bool[] {false} ;
         P00763_A45UserGender = new string[] {""} ;
         P00763_A513UserPhone = new string[] {""} ;
         P00763_n513UserPhone = new bool[] {false} ;
         P00763_A514UserAddress = new string[] {""} ;
         P00763_n514UserAddress = new bool[] {false} ;
         P00763_A516UserCity = new string[] {""} ;
         P00763_n516UserCity = new bool[] {false} ;
         P00763_A517UserState = new string[] {""} ;
         P00763_n517UserState = new bool[] {false} ;
         P00763_A509UserPostCode = new string[] {""} ;
         P00763_n509UserPostCode = new bool[] {false} ;
         P00763_A510CountryId = new string[] {""} ;
         P00763_n510CountryId = new bool[] {false} ;
         P00763_A518UserLng = new string[] {""} ;
         P00763_n518UserLng = new bool[] {false} ;
         P00763_A512UserTimeZone = new string[] {""} ;
         P00763_n512UserTimeZone = new bool[] {false} ;
         P00763_A1036UserURLImage = new string[] {""} ;
         P00763_n1036UserURLImage = new bool[] {false} ;
         P00763_A1041UserDataReqComplete = new bool[] {false} ;
         P00763_A1042UserDataReqCompleteKey = new string[] {""} ;
         P00763_n1042UserDataReqCompleteKey = new bool[] {false} ;
         P00763_A42UserExtId = new string[] {""} ;
         P00763_n42UserExtId = new bool[] {false} ;
         P00763_A1037UserURLProf = new string[] {""} ;
         P00763_n1037UserURLProf = new bool[] {false} ;
         P00763_A515UserAddress2 = new string[] {""} ;
         P00763_n515UserAddress2 = new bool[] {false} ;
         P00763_A57UserNotChgPwd = new bool[] {false} ;
         P00763_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
         P00763_n739UserDateLastAuth = new bool[] {false} ;
         P00763_A40UserName = new string[] {""} ;
         P00763_A358UserAutTypeName = new string[] {""} ;
         P00763_A437UserNameSpace = new string[] {""} ;
         // The scalar user-row fields start as empty strings or MinValue dates.
         // A546UserBlkLastDate, A52UserDateLastChgPwd and A739UserDateLastAuth use the
         // DateTime.MinValue cast form.
         A546UserBlkLastDate = (DateTime)(DateTime.MinValue);
         A51UserPwd = "" ;
         A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
         A43UserFirstName = "" ;
         A44UserLastName = "" ;
         A46UserBirthday = DateTime.MinValue;
         A45UserGender = "" ;
         A513UserPhone = "" ;
         A514UserAddress = "" ;
         A516UserCity = "" ;
         A517UserState = "" ;
         A509UserPostCode = "" ;
         A510CountryId = "" ;
         A518UserLng = "" ;
         A512UserTimeZone = "" ;
         A1036UserURLImage = "" ;
         A1042UserDataReqCompleteKey = "" ;
         A42UserExtId = "" ;
         A1037UserURLProf = "" ;
         A515UserAddress2 = "" ;
         A739UserDateLastAuth = (DateTime)(DateTime.MinValue);
         // AV93UserIsBlk starts as false.
         AV93UserIsBlk = false ;
         A724UserLogin = "" ;
         AV179UserPwdEncription = "" ;
         AV82UserPwd = "" ;
         // AV47PasswordTimeOut starts at MinValue. Any timeout comparison must use a value
         // assigned later, not this starting value.
         AV47PasswordTimeOut = (DateTime)(DateTime.MinValue);
         // Gx_date gets MinValue here only briefly; the last statements of this method replace it
         // with today's date.
         Gx_date = DateTime.MinValue;
         // AV97UserDataReqComplete is the one AV bool in this method that starts as true;
         // AV93UserIsBlk and AV194OLD_UserIsBlk start as false. Code that only clears this flag
         // under some condition will leave it true in every other case.
         AV97UserDataReqComplete = true ;
         AV108UserDataReqCompleteKey = "" ;
         // P00767 has almost the same columns as P00763 but not in the same set. It adds
         // UserPwdEncryption and its n-flag, and it has no A1041UserDataReqComplete buffer. Its
         // group therefore has 54 buffers against P00763's 53, and the two groups cannot be
         // swapped.
         P00767_A39UserIsDlt = new bool[] {false} ;
         P00767_A1040UserIsDevice = new bool[] {false} ;
         P00767_A41UserEMail = new string[] {""} ;
         P00767_A286UserGUID = new string[] {""} ;
         P00767_A53UserIsAct = new bool[] {false} ;
         P00767_A59UserIsBlk = new bool[] {false} ;
         P00767_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
         P00767_n546UserBlkLastDate = new bool[] {false} ;
         // A1102UserPwdEncryption, filled through this buffer, exists only in the P00767 read, not
         // in the P00763 one.
         P00767_A1102UserPwdEncryption = new string[] {""} ;
         P00767_n1102UserPwdEncryption = new bool[] {false} ;
         P00767_A51UserPwd = new string[] {""} ;
         P00767_A56UserChgPwdNexLog = new bool[] {false} ;
         P00767_A58UserPwdNevExp = new bool[] {false} ;
         P00767_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         P00767_n52UserDateLastChgPwd = new bool[] {false} ;
         P00767_A43UserFirstName = new string[] {""} ;
         P00767_n43UserFirstName = new bool[] {false} ;
         P00767_A44UserLastName = new string[] {""} ;
         P00767_n44UserLastName = new bool[] {false} ;
         P00767_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
         P00767_n46UserBirthday = new bool[] {false} ;
         P00767_A45UserGender = new string[] {""} ;
         P00767_A513UserPhone = new string[] {""} ;
         P00767_n513UserPhone = new bool[] {false} ;
         P00767_A514UserAddress = new string[] {""} ;
         P00767_n514UserAddress = new bool[] {false} ;
         P00767_A516UserCity = new string[] {""} ;
         P00767_n516UserCity = new bool[] {false} ;
         P00767_A517UserState = new string[] {""} ;
         P00767_n517UserState = new bool[] {false} ;
         P00767_A509UserPostCode = new string[] {""} ;
         P00767_n509UserPostCode = new bool[] {false} ;
         P00767_A510CountryId = new string[] {""} ;
         P00767_n510CountryId = new bool[] {false} ;
         P00767_A518UserLng = new string[] {""} ;
         P00767_n518UserLng = new bool[] {false} ;
         P00767_A512UserTimeZone = new string[] {""} ;
         P00767_n512UserTimeZone = new bool[] {false} ;
         P00767_A1036UserURLImage = new string[] {""} ;
         P00767_n1036UserURLImage = new bool[] {false} ;
         P00767_A1042UserDataReqCompleteKey = new string[] {""} ;
         P00767_n1042UserDataReqCompleteKey = new bool[] {false} ;
         P00767_A42UserExtId = new string[] {""} ;
         P00767_n42UserExtId = new bool[] {false} ;
         P00767_A1037UserURLProf = new string[] {""} ;
         P00767_n1037UserURLProf = new bool[] {false} ;
         P00767_A515UserAddress2 = new string[] {""} ;
         P00767_n515UserAddress2 = new bool[] {false} ;
         P00767_A57UserNotChgPwd = new bool[] {false} ;
         P00767_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
         P00767_n739UserDateLastAuth = new bool[] {false} ;
         P00767_A40UserName = new string[] {""} ;
         P00767_A358UserAutTypeName = new string[] {""} ;
         P00767_A437UserNameSpace = new string[] {""} ;
         A1102UserPwdEncryption = "" ;
         // AV194OLD_UserIsBlk and AV195UserBlkLastDate start as false and MinValue, the same
         // defaults as AV93UserIsBlk and A546UserBlkLastDate.
         AV194OLD_UserIsBlk = false ;
         AV195UserBlkLastDate = (DateTime)(DateTime.MinValue);
         // P007610 mixes an int buffer (A1RepId) with the GUID and a repository creation date that
         // has its own n-flag. Int buffers start at 0 rather than an empty string.
         P007610_A1RepId = new int[] {0} ;
         P007610_A286UserGUID = new string[] {""} ;
         P007610_A439UserRepCreDate = new DateTime[] {DateTime.MinValue} ;
         P007610_n439UserRepCreDate = new bool[] {false} ;
         A439UserRepCreDate = (DateTime)(DateTime.MinValue);
         // AV86Location is a GxLocation built without the context, unlike the Sdt objects around
         // it.
         AV86Location = new GxLocation();
         // AV73WSExecute starts empty. The objects that follow come in two families,
         // gamwslogin_v10 and gamwslogin_v20, each with input, parameter and output objects plus
         // role, property and attribute item types.
         AV73WSExecute = "" ;
         AV28gamwslogin_v10LoginIn = new Sdtgamwslogin_v10GAMWSLoginInSDT(context);
         AV29gamwslogin_v10LoginInPar = new Sdtgamwslogin_v10GAMWSLoginInAddParSDT(context);
         AV142Property = new SdtPropertySDT(context);
         AV30gamwslogin_v10LoginOut = new Sdtgamwslogin_v10GAMWSLoginOutSDT(context);
         AV27gamwslogin_v10 = new Sdtgamwslogin_v10(context);
         AV161GAMWS_v20LoginOutSDT = new SdtGAMWS_v20LoginOutSDT(context);
         AV150GAMWSLoginUserRoleV10 = new Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem(context);
         AV139gamwslogin_v20LoginIn = new Sdtgamwslogin_v20GAMWSLoginInSDT(context);
         AV138gamwslogin_v20LoginCusPar = new Sdtgamwslogin_v20GAMWSLoginCusParSDT(context);
         AV140gamwslogin_v20LoginOut = new Sdtgamwslogin_v20GAMWSLoginOutSDT(context);
         AV135gamwslogin_v20 = new Sdtgamwslogin_v20(context);
         AV153GAMWSLoginUserRoleV20 = "" ;
         AV137gamwslogin_v20GAMWSLoginOutUserProp = new Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT(context);
         AV155GAMWS_v20LoginOutUserPropSDT = new SdtGAMWS_v20LoginOutUserPropSDT(context);
         AV136gamwslogin_v20GAMWSLoginOutUserAtt = new Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT(context);
         AV165GAMWS_v20LoginOutUserAttSDT = new SdtGAMWS_v20LoginOutUserAttSDT(context);
         AV147gamwslogin_v20GAMWSLoginOutUserAttMV = new Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT(context);
         AV162GAMWS_v20LoginOutUserAttMVSDT = new SdtGAMWS_v20LoginOutUserAttMVSDT(context);
         AV156GAMWS_v10LoginInSDT = new SdtGAMWS_v10LoginInSDT(context);
         AV158GAMWS_v10UsrPwdValAddParSDT = new SdtGAMWS_v10UsrPwdValAddParSDT(context);
         AV143StrInput = "" ;
         AV160GAMWS_v20LoginInSDT = new SdtGAMWS_v20LoginInSDT(context);
         AV159GAMWS_v20LoginCusParSDT = new SdtGAMWS_v20LoginCusParSDT(context);
         AV149ClassName = "" ;
         AV144StrOutput = "" ;
         // AV186DynamicCall is built like the other Sdt objects, on the context. AV143StrInput and
         // AV144StrOutput, set nearby, start as empty strings.
         AV186DynamicCall = new SdtDynamicCall(context);
         AV157GAMWS_v10LoginOutSDT = new SdtGAMWS_v10LoginOutSDT(context);
         AV164Role_Txt_v10 = new SdtGAMWS_v10LoginOutUserSDT_RoleItem(context);
         AV163Role_Txt = "" ;
         // AV148GAMExternalError starts as an empty SdtGAMExternalErrorSDT, separate from
         // AV21Error and the SdtErrorSDT collections.
         AV148GAMExternalError = new SdtGAMExternalErrorSDT(context);
         // P007611 and P007612 have the same eight columns in the same order: UserName,
         // UserIsDevice, UserIsDlt, UserExtId with its n-flag, UserAutTypeName, UserNameSpace and
         // UserGUID. They occupy groups 10 and 11 of pr_default.
         P007611_A40UserName = new string[] {""} ;
         P007611_A1040UserIsDevice = new bool[] {false} ;
         P007611_A39UserIsDlt = new bool[] {false} ;
         P007611_A42UserExtId = new string[] {""} ;
         P007611_n42UserExtId = new bool[] {false} ;
         P007611_A358UserAutTypeName = new string[] {""} ;
         P007611_A437UserNameSpace = new string[] {""} ;
         P007611_A286UserGUID = new string[] {""} ;
         P007612_A40UserName = new string[] {""} ;
         P007612_A1040UserIsDevice = new bool[] {false} ;
         P007612_A39UserIsDlt = new bool[] {false} ;
         P007612_A42UserExtId = new string[] {""} ;
         P007612_n42UserExtId = new bool[] {false} ;
         P007612_A358UserAutTypeName = new string[] {""} ;
         P007612_A437UserNameSpace = new string[] {""} ;
         P007612_A286UserGUID = new string[] {""} ;
         // P007613, P007614 and P007615 share the same seven columns in the same order, with
         // UserEMail in place of UserExtId. They fill groups 12 to 14, and none of them has an
         // n-flag.
         P007613_A39UserIsDlt = new bool[] {false} ;
         P007613_A1040UserIsDevice = new bool[] {false} ;
         P007613_A41UserEMail = new string[] {""} ;
         P007613_A40UserName = new string[] {""} ;
         P007613_A358UserAutTypeName = new string[] {""} ;
         P007613_A437UserNameSpace = new string[] {""} ;
         P007613_A286UserGUID = new string[] {""} ;
         P007614_A39UserIsDlt = new bool[] {false} ;
         P007614_A1040UserIsDevice = new bool[] {false} ;
         P007614_A41UserEMail = new string[] {""} ;
         P007614_A40UserName = new string[] {""} ;
         P007614_A358UserAutTypeName = new string[] {""} ;
         P007614_A437UserNameSpace = new string[] {""} ;
         P007614_A286UserGUID = new string[] {""} ;
         P007615_A39UserIsDlt = new bool[] {false} ;
         P007615_A1040UserIsDevice = new bool[] {false} ;
         P007615_A41UserEMail = new string[] {""} ;
         P007615_A40UserName = new string[] {""} ;
         P007615_A358UserAutTypeName = new string[] {""} ;
         P007615_A437UserNameSpace = new string[] {""} ;
         P007615_A286UserGUID = new string[] {""} ;
         // AV54SessionPar and AV111ErrorsSes start empty, like every other parameter object and
         // error collection in this method.
         AV54SessionPar = new SdtAPISessionParSDT(context);
         AV111ErrorsSes = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         // P007616 is the widest read: 52 buffers, including A50UserNotRcvInf, which no other
         // group here contains. Its column order differs from P00763 and P00767 (the GUID comes
         // first), so code that copies between these buffer sets must go by name, not by position.
         P007616_A286UserGUID = new string[] {""} ;
         P007616_A59UserIsBlk = new bool[] {false} ;
         P007616_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
         P007616_n546UserBlkLastDate = new bool[] {false} ;
         P007616_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
         P007616_n739UserDateLastAuth = new bool[] {false} ;
         P007616_A41UserEMail = new string[] {""} ;
         P007616_A42UserExtId = new string[] {""} ;
         P007616_n42UserExtId = new bool[] {false} ;
         P007616_A43UserFirstName = new string[] {""} ;
         P007616_n43UserFirstName = new bool[] {false} ;
         P007616_A44UserLastName = new string[] {""} ;
         P007616_n44UserLastName = new bool[] {false} ;
         P007616_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
         P007616_n46UserBirthday = new bool[] {false} ;
         P007616_A45UserGender = new string[] {""} ;
         P007616_A1036UserURLImage = new string[] {""} ;
         P007616_n1036UserURLImage = new bool[] {false} ;
         P007616_A1037UserURLProf = new string[] {""} ;
         P007616_n1037UserURLProf = new bool[] {false} ;
         P007616_A513UserPhone = new string[] {""} ;
         P007616_n513UserPhone = new bool[] {false} ;
         P007616_A514UserAddress = new string[] {""} ;
         P007616_n514UserAddress = new bool[] {false} ;
         P007616_A515UserAddress2 = new string[] {""} ;
         P007616_n515UserAddress2 = new bool[] {false} ;
         P007616_A516UserCity = new string[] {""} ;
         P007616_n516UserCity = new bool[] {false} ;
         P007616_A517UserState = new string[] {""} ;
         P007616_n517UserState = new bool[] {false} ;
         P007616_A509UserPostCode = new string[] {""} ;
         P007616_n509UserPostCode = new bool[] {false} ;
         P007616_A518UserLng = new string[] {""} ;
         P007616_n518UserLng = new bool[] {false} ;
         P007616_A512UserTimeZone = new string[] {""} ;
         P007616_n512UserTimeZone = new bool[] {false} ;
         P007616_A50UserNotRcvInf = new bool[] {false} ;
         P007616_A57UserNotChgPwd = new bool[] {false} ;
         P007616_A56UserChgPwdNexLog = new bool[] {false} ;
         P007616_A58UserPwdNevExp = new bool[] {false} ;
         P007616_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         P007616_n52UserDateLastChgPwd = new bool[] {false} ;
         P007616_A53UserIsAct = new bool[] {false} ;
         P007616_A39UserIsDlt = new bool[] {false} ;
         P007616_A510CountryId = new string[] {""} ;
         P007616_n510CountryId = new bool[] {false} ;
         P007616_A1041UserDataReqComplete = new bool[] {false} ;
         P007616_A1042UserDataReqCompleteKey = new string[] {""} ;
         P007616_n1042UserDataReqCompleteKey = new bool[] {false} ;
         P007616_A40UserName = new string[] {""} ;
         P007616_A358UserAutTypeName = new string[] {""} ;
         P007616_A437UserNameSpace = new string[] {""} ;
         // OV207UserGender starts as an empty string.
         OV207UserGender = "" ;
         // AV207UserGender starts as the one-letter string "N", not empty like OV207UserGender
         // above. A comparison between the two right after initialize therefore finds them
         // different.
         AV207UserGender = "N" ;
         // The SdtUserRepository, SdtUser, SdtUser_Attribute and SdtUser_Attribute_MultiValue
         // fields start as new, empty instances on the context.
         AV71UserRepBC = new SdtUserRepository(context);
         // AV89Messages is a typed collection of GeneXus message items, named by a "Message" type
         // string and a "GeneXus" namespace string. AV88Message is a single item of that type.
         AV89Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV88Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV145UserAtt = new SdtUser_Attribute(context);
         AV146UserAttMV = new SdtUser_Attribute_MultiValue(context);
         AV63UserBC = new SdtUser(context);
         AV175ExistUserGUID = "" ;
         // GXt_char2 and Gx_emsg start empty along with the other strings.
         GXt_char2 = "" ;
         // P007620 buffers are created before P007619's, but in the provider list P007619 is group
         // 18 and P007620 is group 19.
         P007620_A68UserAttId = new string[] {""} ;
         P007620_A286UserGUID = new string[] {""} ;
         A68UserAttId = "" ;
         // P007619 reads UserAttId, UserGUID, the bool UserAttIsMV and UserAttVal with its n-flag.
         // P007620 reads only the first two of these.
         P007619_A68UserAttId = new string[] {""} ;
         P007619_A286UserGUID = new string[] {""} ;
         P007619_A70UserAttIsMV = new bool[] {false} ;
         P007619_A71UserAttVal = new string[] {""} ;
         P007619_n71UserAttVal = new bool[] {false} ;
         A71UserAttVal = "" ;
         Gx_emsg = "" ;
         A72UserAttMVId = "" ;
         A73UserAttMVVal = "" ;
         AV133RoleExtId = "" ;
         AV184ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
         AV189EventOutput = "" ;
         // AV188Users is a simple string collection built without the context, unlike the
         // GXBaseCollection fields.
         AV188Users = new GxSimpleCollection<string>();
         // P007625 has two buffers, UserIsDevice and UserGUID.
         P007625_A1040UserIsDevice = new bool[] {false} ;
         P007625_A286UserGUID = new string[] {""} ;
         // P007626 mixes string, int and long buffers: RoleExtId with its n-flag, RepId (int) and
         // RoleId (long). The long arrays start at 0.
         P007626_A3RoleExtId = new string[] {""} ;
         P007626_n3RoleExtId = new bool[] {false} ;
         P007626_A1RepId = new int[] {0} ;
         P007626_A2RoleId = new long[] {0} ;
         A3RoleExtId = "" ;
         AV65UserMemRoleBC = new SdtUserMemRole(context);
         // P007628 and P007627 read the same three columns (role id, user GUID, repository id) but
         // in different orders. Each group in the provider list below keeps its own order, so a
         // column change must be made to each query separately.
         P007628_A78UserMemRoleRoleId = new long[] {0} ;
         P007628_A286UserGUID = new string[] {""} ;
         P007628_A1RepId = new int[] {0} ;
         P007627_A286UserGUID = new string[] {""} ;
         P007627_A1RepId = new int[] {0} ;
         P007627_A78UserMemRoleRoleId = new long[] {0} ;
         // pr_gam is built on the gamauthenticationlogin__gam helper with an empty outer array, so
         // no result buffers are registered for it.
         pr_gam = new DataStoreProvider(context, new gamauthenticationlogin__gam(),
            new Object[][] {
            }
         );
         // pr_default is built on the gamauthenticationlogin__default helper with 30 groups in a
         // fixed order. Group k holds the buffers named P0076 followed by k+1: group 1 is P00762,
         // group 6 is P00767 and group 27 is P007628. Empty groups fill the numbers that have no
         // buffers here (5, 6, 8, 9, 17, 18, 21 to 24, and 29 to 31). New buffers must go into the
         // group matching their number, and empty groups must stay in place so later groups keep
         // their position.
         pr_default = new DataStoreProvider(context, new gamauthenticationlogin__default(),
            new Object[][] {
                new Object[] {
               P00762_A36SysParId, P00762_A37SysParVal
               }
               , new Object[] {
               P00763_A39UserIsDlt, P00763_A1040UserIsDevice, P00763_A41UserEMail, P00763_A286UserGUID, P00763_A53UserIsAct, P00763_A59UserIsBlk, P00763_A546UserBlkLastDate, P00763_n546UserBlkLastDate, P00763_A51UserPwd, P00763_A56UserChgPwdNexLog,
               P00763_A58UserPwdNevExp, P00763_A52UserDateLastChgPwd, P00763_n52UserDateLastChgPwd, P00763_A43UserFirstName, P00763_n43UserFirstName, P00763_A44UserLastName, P00763_n44UserLastName, P00763_A46UserBirthday, P00763_n46UserBirthday, P00763_A45UserGender,
               P00763_A513UserPhone, P00763_n513UserPhone, P00763_A514UserAddress, P00763_n514UserAddress, P00763_A516UserCity, P00763_n516UserCity, P00763_A517UserState, P00763_n517UserState, P00763_A509UserPostCode, P00763_n509UserPostCode,
               P00763_A510CountryId, P00763_n510CountryId, P00763_A518UserLng, P00763_n518UserLng, P00763_A512UserTimeZone, P00763_n512UserTimeZone, P00763_A1036UserURLImage, P00763_n1036UserURLImage, P00763_A1041UserDataReqComplete, P00763_A1042UserDataReqCompleteKey,
               P00763_n1042UserDataReqCompleteKey, P00763_A42UserExtId, P00763_n42UserExtId, P00763_A1037UserURLProf, P00763_n1037UserURLProf, P00763_A515UserAddress2, P00763_n515UserAddress2, P00763_A57UserNotChgPwd, P00763_A739UserDateLastAuth, P00763_n739UserDateLastAuth,
               P00763_A40UserName, P00763_A358UserAutTypeName, P00763_A437UserNameSpace
               }
               , new Object[] {
               P00764_A286UserGUID, P00764_A437UserNameSpace, P00764_A358UserAutTypeName, P00764_A40UserName, P00764_A39UserIsDlt
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00767_A39UserIsDlt, P00767_A1040UserIsDevice, P00767_A41UserEMail, P00767_A286UserGUID, P00767_A53UserIsAct, P00767_A59UserIsBlk, P00767_A546UserBlkLastDate, P00767_n546UserBlkLastDate, P00767_A1102UserPwdEncryption, P00767_n1102UserPwdEncryption,
               P00767_A51UserPwd, P00767_A56UserChgPwdNexLog, P00767_A58UserPwdNevExp, P00767_A52UserDateLastChgPwd, P00767_n52UserDateLastChgPwd, P00767_A43UserFirstName, P00767_n43UserFirstName, P00767_A44UserLastName, P00767_n44UserLastName, P00767_A46UserBirthday,
               P00767_n46UserBirthday, P00767_A45UserGender, P00767_A513UserPhone, P00767_n513UserPhone, P00767_A514UserAddress, P00767_n514UserAddress, P00767_A516UserCity, P00767_n516UserCity, P00767_A517UserState, P00767_n517UserState,
               P00767_A509UserPostCode, P00767_n509UserPostCode, P00767_A510CountryId, P00767_n510CountryId, P00767_A518UserLng, P00767_n518UserLng, P00767_A512UserTimeZone, P00767_n512UserTimeZone, P00767_A1036UserURLImage, P00767_n1036UserURLImage,
               P00767_A1042UserDataReqCompleteKey, P00767_n1042UserDataReqCompleteKey, P00767_A42UserExtId, P00767_n42UserExtId, P00767_A1037UserURLProf, P00767_n1037UserURLProf, P00767_A515UserAddress2, P00767_n515UserAddress2, P00767_A57UserNotChgPwd, P00767_A739UserDateLastAuth,
               P00767_n739UserDateLastAuth, P00767_A40UserName, P00767_A358UserAutTypeName, P00767_A437UserNameSpace
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P007610_A1RepId, P007610_A286UserGUID, P007610_A439UserRepCreDate, P007610_n439UserRepCreDate
               }
               , new Object[] {
               P007611_A40UserName, P007611_A1040UserIsDevice, P007611_A39UserIsDlt, P007611_A42UserExtId, P007611_n42UserExtId, P007611_A358UserAutTypeName, P007611_A437UserNameSpace, P007611_A286UserGUID
               }
               , new Object[] {
               P007612_A40UserName, P007612_A1040UserIsDevice, P007612_A39UserIsDlt, P007612_A42UserExtId, P007612_n42UserExtId, P007612_A358UserAutTypeName, P007612_A437UserNameSpace, P007612_A286UserGUID
               }
               , new Object[] {
               P007613_A39UserIsDlt, P007613_A1040UserIsDevice, P007613_A41UserEMail, P007613_A40UserName, P007613_A358UserAutTypeName, P007613_A437UserNameSpace, P007613_A286UserGUID
               }
               , new Object[] {
               P007614_A39UserIsDlt, P007614_A1040UserIsDevice, P007614_A41UserEMail, P007614_A40UserName, P007614_A358UserAutTypeName, P007614_A437UserNameSpace, P007614_A286UserGUID
               }
               , new Object[] {
               P007615_A39UserIsDlt, P007615_A1040UserIsDevice, P007615_A41UserEMail, P007615_A40UserName, P007615_A358UserAutTypeName, P007615_A437UserNameSpace, P007615_A286UserGUID
               }
               , new Object[] {
               P007616_A286UserGUID, P007616_A59UserIsBlk, P007616_A546UserBlkLastDate, P007616_n546UserBlkLastDate, P007616_A739UserDateLastAuth, P007616_n739UserDateLastAuth, P007616_A41UserEMail, P007616_A42UserExtId, P007616_n42UserExtId, P007616_A43UserFirstName,
               P007616_n43UserFirstName, P007616_A44UserLastName, P007616_n44UserLastName, P007616_A46UserBirthday, P007616_n46UserBirthday, P007616_A45UserGender, P007616_A1036UserURLImage, P007616_n1036UserURLImage, P007616_A1037UserURLProf, P007616_n1037UserURLProf,
               P007616_A513UserPhone, P007616_n513UserPhone, P007616_A514UserAddress, P007616_n514UserAddress, P007616_A515UserAddress2, P007616_n515UserAddress2, P007616_A516UserCity, P007616_n516UserCity, P007616_A517UserState, P007616_n517UserState,
               P007616_A509UserPostCode, P007616_n509UserPostCode, P007616_A518UserLng, P007616_n518UserLng, P007616_A512UserTimeZone, P007616_n512UserTimeZone, P007616_A50UserNotRcvInf, P007616_A57UserNotChgPwd, P007616_A56UserChgPwdNexLog, P007616_A58UserPwdNevExp,
               P007616_A52UserDateLastChgPwd, P007616_n52UserDateLastChgPwd, P007616_A53UserIsAct, P007616_A39UserIsDlt, P007616_A510CountryId, P007616_n510CountryId, P007616_A1041UserDataReqComplete, P007616_A1042UserDataReqCompleteKey, P007616_n1042UserDataReqCompleteKey, P007616_A40UserName,
               P007616_A358UserAutTypeName, P007616_A437UserNameSpace
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P007619_A68UserAttId, P007619_A286UserGUID, P007619_A70UserAttIsMV, P007619_A71UserAttVal, P007619_n71UserAttVal
               }
               , new Object[] {
               P007620_A68UserAttId, P007620_A286UserGUID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P007625_A1040UserIsDevice, P007625_A286UserGUID
               }
               , new Object[] {
               P007626_A3RoleExtId, P007626_n3RoleExtId, P007626_A1RepId, P007626_A2RoleId
               }
               , new Object[] {
               P007627_A286UserGUID, P007627_A1RepId, P007627_A78UserMemRoleRoleId
               }
               , new Object[] {
               P007628_A78UserMemRoleRoleId, P007628_A286UserGUID, P007628_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // When initialize returns, Gx_date holds the current date taken from the context through
         // DateTimeUtil.Today, replacing the MinValue set earlier.
         Gx_date = DateTimeUtil.Today( context) ;
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context) ;
         // context.Gx_err is set to 0 as the last step, after both providers are built. The
         // procedure therefore starts with no error code recorded on its context.
         context.Gx_err = 0 ;
      }

   }

}
