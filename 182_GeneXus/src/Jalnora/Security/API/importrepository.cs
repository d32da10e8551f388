/*
 * Holds the private state of a GXProcedure subclass, all as fields, so every value lives for the
 * lifetime of one instance. Scalar fields carry counters, flags, message texts and single column
 * values. Arrays prefixed P00DJ plus a number mirror those scalars by name and type. Two data
 * stores, two data-store providers, and typed collections and objects tie the fields together:
 * repository, application, role, user and permission objects, and id and GUID maps. The class
 * declares fields only; nothing here runs, and every field starts at its type's default.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace Jalnora.Security.API
{
   public partial class importrepository : GXProcedure
   {
      #region Private Members

      /// <summary>
      /// Short fields hold 16-bit values from -32,768 to 32,767. Several A-prefixed ones here have
      /// short[] partners of the same name in the P00DJ groups: A205RepUserActTimeOut in P00DJ3,
      /// A85BrwId in P00DJ11, A86OpeSysId in P00DJ13, A24SecPolMinLenPwd in P00DJ19 and P00DJ35,
      /// and A897AppType in P00DJ41. A value copied between a scalar and its array needs no
      /// conversion.
      /// </summary>
      private short AV114res ;
      private short AV228DefaultEnvId ;
      private short AV87nRegs ;
      private short AV234GXLvl197 ;
      private short A205RepUserActTimeOut ;
      private short A280RepUserRemMeTimeOut ;
      private short A501RepUserRecPwdKeyTimeOut ;
      private short A284RepUserChrMinLog ;
      private short A547RepUserAttLogLockUser ;
      private short A548RepUserAttLogLockSession ;
      private short A723RepUserTimeToUnblock ;
      private short AV237GXLvl321 ;
      private short AV238GXLvl329 ;
      private short AV242GXLvl510 ;
      private short A85BrwId ;
      private short AV243GXLvl566 ;
      private short A86OpeSysId ;
      private short AV244GXLvl623 ;
      private short AV247GXLvl707 ;
      /// <summary>
      /// These security-policy limits are short, matching the short[] columns of P00DJ19. A setting
      /// above 32,767, such as 40,000, cannot be held here.
      /// </summary>
      private short A23SecPolSesTimeOut ;
      private short A1028SecPolActSesPerUser ;
      private short A20SecPolPerChgPwd ;
      private short A24SecPolMinLenPwd ;
      private short A25SecPolAmoCharNumericPwd ;
      private short A910SecPolAmoCharUpperCasePwd ;
      private short A911SecPolAmoCharSpecialPwd ;
      private short A26SecPolAmoHisPwd ;
      private short AV249GXLvl799 ;
      private short AV252GXLvl912 ;
      private short AV254GXLvl974 ;
      private short AV255GXLvl1047 ;
      private short AV256GXLvl1154 ;
      private short AV258GXLvl1236 ;
      private short AV259GXLvl1251 ;
      private short AV260GXLvl1262 ;
      private short AV261GXLvl1332 ;
      private short AV262GXLvl1395 ;
      private short AV263GXLvl1478 ;
      private short A897AppType ;
      private short AV268GXLvl1613 ;
      private short AV271GXLvl1728 ;
      private short AV274GXLvl1818 ;
      private short AV277GXLvl1948 ;
      private short AV278GXLvl2013 ;
      private short AV282GXLvl2132 ;
      private short AV285GXLvl2228 ;
      private short AV287GXLvl2310 ;
      private short AV289GXLvl2399 ;
      private short AV291GXLvl2493 ;
      private short AV296GXLvl2612 ;
      private short AV298GXLvl2649 ;
      private short AV299GXLvl2663 ;
      private short AV88numeric ;
      private short AV303GXLvl3147 ;
      private short AV304GXLvl3167 ;
      private short AV307GXLvl3256 ;
      private short AV309GXLvl3262 ;
      private short AV313GXLvl3415 ;
      private short AV314GXLvl3426 ;
      private short GXt_int3 ;
      /// <summary>
      /// The 32-bit int fields start here. Repository ids and security-policy ids share this width:
      /// A1RepId, AV100RepId, A16SecPolId, AV192SecPolId, A208RepDefSecPolId, A4RoleSecPolId and
      /// A60UserRepSecPolId. Any of them can be assigned to another without a cast.
      /// </summary>
      private int AV231GXV1 ;
      private int AV233GXV2 ;
      /// <summary>
      /// AV100RepId is int, like A1RepId, and every P00DJ array ending in A1RepId is int[], so a
      /// repository id read from any group fits this field directly.
      /// </summary>
      private int AV100RepId ;
      private int A1RepId ;
      private int A208RepDefSecPolId ;
      private int AV235GXV3 ;
      private int GX_INS124 ;
      private int AV236GXV4 ;
      private int GX_INS139 ;
      private int AV239GXV5 ;
      private int AV240GXV6 ;
      private int GX_INS109 ;
      private int AV241GXV7 ;
      private int GX_INS131 ;
      private int AV245GXV8 ;
      private int GX_INS151 ;
      private int AV246GXV9 ;
      private int GX_INS152 ;
      /// <summary>
      /// AV192SecPolId is int, like A16SecPolId and the int elements of AV125SecPolsToImport, so
      /// ids taken from that collection need no conversion to be stored here.
      /// </summary>
      private int AV192SecPolId ;
      private int A16SecPolId ;
      /// <summary>
      /// The two OAuth expiry fields are int, not short like the other policy limits beside them,
      /// and P00DJ19 gives them int[] columns. An expiry of 86,400 fits here but would overflow a
      /// short, whose top value is 32,767.
      /// </summary>
      private int A909SecPolOauthTokenExpire ;
      private int A1027SecPolOauthGrantExpire ;
      private int AV248GXV10 ;
      private int GX_INS129 ;
      private int A4RoleSecPolId ;
      private int AV250GXV11 ;
      private int GX_INS128 ;
      private int AV251GXV12 ;
      private int GX_INS135 ;
      private int AV253GXV13 ;
      private int GX_INS150 ;
      /// <summary>
      /// A754QstUserId and A779UserRepQstUserId are both int. Their array partners,
      /// P00DJ32_A754QstUserId and P00DJ37_A779UserRepQstUserId, are both int[].
      /// </summary>
      private int A754QstUserId ;
      private int AV257GXV14 ;
      private int GX_INS154 ;
      private int A60UserRepSecPolId ;
      private int A779UserRepQstUserId ;
      /// <summary>
      /// A573AppOrder is int, like its column P00DJ41_A573AppOrder.
      /// </summary>
      private int A573AppOrder ;
      private int AV264GXV15 ;
      private int GX_INS114 ;
      private int AV266GXV16 ;
      private int GX_INS138 ;
      /// <summary>
      /// A579AppEnvSrvPort is int, like AV222Port and the port columns of P00DJ47, P00DJ91, P00DJ97
      /// and P00DJ98. A port such as 65,535 exceeds the short maximum of 32,767, but an int holds
      /// it.
      /// </summary>
      private int A579AppEnvSrvPort ;
      private int A584AppEnvOrder ;
      private int AV269GXV17 ;
      private int GX_INS141 ;
      private int AV270GXV18 ;
      private int AV272GXV19 ;
      private int GX_INS160 ;
      private int AV273GXV20 ;
      private int GX_INS171 ;
      private int A1000AppPrmTokenEleOrder ;
      private int AV275GXV21 ;
      private int GX_INS165 ;
      private int AV276GXV22 ;
      private int GX_INS172 ;
      private int AV279GXV23 ;
      private int GX_INS130 ;
      private int AV280GXV24 ;
      private int GX_INS107 ;
      private int A707AppMnuOptOrder ;
      private int AV283GXV25 ;
      private int GX_INS133 ;
      private int AV284GXV26 ;
      private int GX_INS134 ;
      private int AV286GXV27 ;
      private int GX_INS178 ;
      private int AV288GXV28 ;
      private int GX_INS181 ;
      private int AV290GXV29 ;
      private int GX_INS175 ;
      private int AV292GXV30 ;
      private int GX_INS179 ;
      private int AV293GXV31 ;
      private int AV294GXV32 ;
      /// <summary>
      /// AV222Port shares int with A579AppEnvSrvPort, so the two assign to each other directly. It
      /// belongs to a set of six fields whose types line up with the environment server columns
      /// (see AV221Host).
      /// </summary>
      private int AV222Port ;
      /// <summary>
      /// AV227Order is int, the same width as A584AppEnvOrder and A707AppMnuOptOrder.
      /// </summary>
      private int AV227Order ;
      private int GX_INS105 ;
      private int AV300GXV33 ;
      private int AV301GXV34 ;
      private int AV302GXV35 ;
      private int AV306GXV36 ;
      private int AV308GXV37 ;
      private int GX_INS146 ;
      private int GX_INS145 ;
      private int AV310GXV38 ;
      private int AV311GXV39 ;
      private int AV312GXV40 ;
      private int AV317GXV41 ;
      /// <summary>
      /// The insert, update and warning counts come in pairs; the second of each pair has Total in
      /// its name. All six are long, so a running sum stays exact past int.MaxValue
      /// (2,147,483,647).
      /// </summary>
      private long AV175InsRegistersCount ;
      private long AV188InsRegistersTotalCount ;
      private long AV181UpdRegistersCount ;
      private long AV189UpdRegistersTotalCount ;
      private long AV182WarningCount ;
      private long AV184WarningTotalCount ;
      private long AV61GAMErrorMessages ;
      /// <summary>
      /// Role ids are long throughout: A2RoleId, AV193RoleId and AV162AdminRoleId, plus the
      /// references A367RepDefRoleId, A1044RepAnoUserSDRoleId, A503UserRepMainRoleId,
      /// A78UserMemRoleRoleId, A488AppRoleRoleId and A494UserMemAppRoleRoleId. Both ends of a role
      /// membership, A18 and A19, are long too, and so are the elements of AV122RolesToImport. They
      /// compare and copy with no narrowing.
      /// </summary>
      private long A1044RepAnoUserSDRoleId ;
      private long A367RepDefRoleId ;
      private long A645AudActId ;
      private long AV193RoleId ;
      private long A2RoleId ;
      private long A503UserRepMainRoleId ;
      private long A18RoleMemRoleParent ;
      private long A19RoleMemRoleChild ;
      private long A78UserMemRoleRoleId ;
      /// <summary>
      /// Application ids are long as well: A131AppId, AV13AppId, W131AppId, A436AppParAppId,
      /// A644AppBaseAppId, A487AppRoleAppId, A493UserMemAppRoleAppId, A718AppMnuOptRelAppId,
      /// AV199AppMnuOptRelAppId, and the elements of AV14AppIdCollection.
      /// </summary>
      private long A131AppId ;
      private long A641AppCurEnvId ;
      private long A436AppParAppId ;
      private long A644AppBaseAppId ;
      private long A328AppTypeId ;
      /// <summary>
      /// W131AppId shares its number and type with A131AppId, as W286UserGUID and W68UserAttId do
      /// with A286UserGUID and A68UserAttId. Each W field can take a copy of its A field's value
      /// without conversion.
      /// </summary>
      private long W131AppId ;
      private long AV13AppId ;
      private long A576AppEnvId ;
      private long A890AppPrmCurEnvId ;
      /// <summary>
      /// Menu and menu-option ids are long: A604AppMnuId, A614AppMnuOptId, A719AppMnuOptRelMnuId,
      /// AV210OldMnuID and AV207NewMnuID. Their columns in P00DJ64, P00DJ72 and P00DJ73 are long[].
      /// </summary>
      private long A604AppMnuId ;
      private long A607AppMnuSerOpt ;
      /// <summary>
      /// The names pair an old and a new value. AV210OldMnuID and AV207NewMnuID are both long, and
      /// AV211OldPrmGUID and AV208NewPrmGUID are both string, so each half of a pair can be
      /// assigned to the other.
      /// </summary>
      private long AV210OldMnuID ;
      private long AV207NewMnuID ;
      private long AV199AppMnuOptRelAppId ;
      private long A614AppMnuOptId ;
      private long A718AppMnuOptRelAppId ;
      private long A719AppMnuOptRelMnuId ;
      private long A487AppRoleAppId ;
      private long A488AppRoleRoleId ;
      private long A493UserMemAppRoleAppId ;
      private long A494UserMemAppRoleRoleId ;
      private long AV70long ;
      private long GXt_int2 ;
      private long AV162AdminRoleId ;
      /// <summary>
      /// AV173LastReadLine is long, so a line position kept here does not wrap at int.MaxValue.
      /// AV172HasNextLine is a separate bool that starts false.
      /// </summary>
      private long AV173LastReadLine ;
      /// <summary>
      /// String fields are references and start out null, not empty, until something assigns them.
      /// Code that reads one before it is set must allow for null.
      /// </summary>
      private string AV169pPackageDirPath ;
      private string AV138UsedRepositoryGUID ;
      private string AV159AdminRoleGUID ;
      private string AV200Keys ;
      /// <summary>
      /// These are message texts, one string field each, from AV73MSG_CANT_OPEN_FILE through
      /// AV180MSG_UPDATE. Being instance fields, each keeps its value for as long as the instance
      /// lives once assigned.
      /// </summary>
      private string AV73MSG_CANT_OPEN_FILE ;
      private string AV74MSG_CANT_READ_LINE ;
      private string AV183MSG_END_IMPORT ;
      private string AV76MSG_FILE_NOT_FOUND ;
      private string AV77MSG_IMPORT_ERR ;
      private string AV78MSG_IMPORT_SUC ;
      private string AV176MSG_INSERT ;
      private string AV195MSG_INSERT_ERROR ;
      private string AV79MSG_NO_REGS_INS ;
      private string AV80MSG_ROLLING_BACK ;
      private string AV81MSG_ROLLING_BACK_FAIL ;
      private string AV82MSG_SEPARATOR ;
      private string AV83MSG_START_IMPORT ;
      private string AV177MSG_TAB ;
      private string AV178MSG_TOTAL_INSERTED ;
      private string AV179MSG_TOTAL_UPDATED ;
      private string AV84MSG_TRN_ERROR ;
      private string AV85MSG_TRN_OK ;
      private string AV180MSG_UPDATE ;
      /// <summary>
      /// AV196REPLACE_MODE_OLD_STR and AV197REPLACE_MODE_NEW_STR form an old/new pair of strings.
      /// Both start null.
      /// </summary>
      private string AV196REPLACE_MODE_OLD_STR ;
      private string AV197REPLACE_MODE_NEW_STR ;
      private string AV55ErrorMsg ;
      private string AV93PrintMessage ;
      private string AV92PackageDirPath ;
      private string scmdbuf ;
      /// <summary>
      /// A36SysParId is string, matching its only column, P00DJ2_A36SysParId.
      /// </summary>
      private string A36SysParId ;
      private string AV96RepConName ;
      private string AV59file_path ;
      private string AV99RepGUID ;
      private string AV102RepNamespace ;
      private string A285RepGUID ;
      private string A200RepVer ;
      private string A201RepUpg ;
      private string A202RepDefAutTypeName ;
      private string A993RepUserIdentification ;
      private string A206RepGenAud ;
      private string A282RepGenSesSta ;
      private string A204RepUserActType ;
      private string A308RepUserRemMeType ;
      private string A722RepUserEmailSecAdm ;
      private string A366RepAnoUserGUID ;
      private string A438RepNameSpace ;
      private string AV153Ver ;
      private string AV137Upg ;
      private string A680RepLngId ;
      private string A681RepNameLng ;
      private string A682RepDscLng ;
      private string Gx_emsg ;
      /// <summary>
      /// Repository property fields: A226RepPropId and A700RepPropToken are strings. Their value,
      /// A227RepPropVal, is declared in the second string group further down, with the flag
      /// n227RepPropVal beside it.
      /// </summary>
      private string A226RepPropId ;
      private string A700RepPropToken ;
      private string AV101RepKey ;
      private string A261RepConName ;
      private string A307RepConUser ;
      private string AV190OldRepKey ;
      private string AV97RepConPwd ;
      private string AV155TextXML ;
      private string AV98RepConUser ;
      private string A646AudActDsc ;
      private string A694AudActDscLng ;
      private string A693AudActLngId ;
      private string A130BrwDsc ;
      private string A552BrwVer ;
      private string A550OpeSysDsc ;
      private string A551OpeSysVer ;
      private string A344AutTypeName ;
      private string A340AutTypeType ;
      private string A272AutTypeFunc ;
      private string A356AutTypeDsc ;
      private string A749AutTypeLngId ;
      private string A750AutTypeNameLng ;
      private string A751AutTypeDscLng ;
      private string A341AutTypePropId ;
      private string A752AutTypePropToken ;
      private string A283SecPolGUID ;
      private string A35SecPolName ;
      private string A846SecPolDsc ;
      private string A690SecPolLngId ;
      private string A691SecPolNameLng ;
      private string A845SecPolDscLng ;
      private string A13RoleGUID ;
      private string A15RoleName ;
      private string A740RoleDsc ;
      private string A688RoleLngId ;
      private string A689RoleNameLng ;
      private string A742RoleDscLng ;
      private string A695RolePropId ;
      private string A696RolePropToken ;
      /// <summary>
      /// A510CountryId is string with the bool n510CountryId beside it. P00DJ26, P00DJ29 and
      /// P00DJ30 each carry both A510CountryId and n510CountryId columns.
      /// </summary>
      private string A510CountryId ;
      private string A726CountryName ;
      private string A727Country_iso_3 ;
      private string A728CountryLngId ;
      private string A729CountryNameLng ;
      private string AV202Key1 ;
      private string AV203Key2 ;
      private string AV206old ;
      private string AV204NewPassword ;
      private string AV205LocalKey ;
      /// <summary>
      /// A286UserGUID is string and has no n-prefixed partner. It is a column in P00DJ30, 37, 40,
      /// 80, 88, 99, 100, 101, 102 and 109, none of which pairs it with a bool array.
      /// </summary>
      private string A286UserGUID ;
      private string A437UserNameSpace ;
      private string A358UserAutTypeName ;
      private string A43UserFirstName ;
      private string A44UserLastName ;
      private string A45UserGender ;
      private string A513UserPhone ;
      private string A514UserAddress ;
      private string A515UserAddress2 ;
      private string A516UserCity ;
      private string A517UserState ;
      private string A509UserPostCode ;
      private string A518UserLng ;
      private string A512UserTimeZone ;
      /// <summary>
      /// AV145UserGUID and AV216UserGUID_OLD are both strings, like A286UserGUID and W286UserGUID,
      /// so user GUIDs move among all four without conversion.
      /// </summary>
      private string AV145UserGUID ;
      private string A755QstUserName ;
      private string A758QstUserDsc ;
      private string A756QstUserLngId ;
      private string A757QstUserNameLng ;
      private string A759QstUserDscLng ;
      private string A349UserRepRecPwdAns ;
      private string AV12AppGUID ;
      /// <summary>
      /// A311AppGUID has the bool n311AppGUID beside it. Every P00DJ group that has an A311AppGUID
      /// column also has an n311AppGUID column: 41, 48, 52, 57, 65, 78, 81, 85, 88, 90, 93 and 97.
      /// </summary>
      private string A311AppGUID ;
      private string A325AppVer ;
      private string A310AppName ;
      private string A445AppDsc ;
      private string A326AppComName ;
      private string A572AppCopyright ;
      private string A869AppCliUserGUID ;
      private string A868AppCliSecret ;
      private string A913AppCliEncKey ;
      private string A934AppCliDefPrmGUID ;
      private string A658AppLngId ;
      private string A659AppNameLng ;
      private string A660AppDscLng ;
      private string A345AppPropId ;
      private string A699AppPropToken ;
      private string A577AppEnvGUID ;
      private string A578AppEnvSrvHost ;
      private string A580AppEnvSrvVirDir ;
      private string A582AppEnvSrvPgmPac ;
      private string A583AppEnvSrvPgmExt ;
      private string A715AppEnvName ;
      private string A716AppEnvLngId ;
      private string A717AppEnvNameLng ;
      private string A743AppEnvDscLng ;
      private string A880AppPrmTokenTypeGUID ;
      private string A881AppPrmTokenTypeName ;
      private string A882AppPrmTokenTypeDsc ;
      private string A883AppPrmTokenTypeLngId ;
      private string A884AppPrmTokenTypeNameLng ;
      private string A885AppPrmTokenTypeDscLng ;
      private string A894AppPrmTokenEleName ;
      private string A895AppPrmTokenEleDsc ;
      private string A887AppPrmTokenEleWSHost ;
      private string A888AppPrmTokenELWSName ;
      private string A596AppPrmGUID ;
      private string A599AppPrmName ;
      private string A875AppPrmPgmName ;
      private string A876AppPrmDsc ;
      private string A896AppPrmPgmPar ;
      private string A877AppPrmDefType ;
      private string A878AppPrmLngId ;
      private string A1024AppPrmNameLng ;
      private string A879AppPrmDscLng ;
      private string A708AppPrmPropId ;
      private string A709AppPrmPropToken ;
      /// <summary>
      /// Permission membership links its parent and child by string (A671, A672), while role
      /// membership (A18, A19) links by long id. The two cannot share comparison code without
      /// conversion.
      /// </summary>
      private string A671AppPrmMemPrmParent ;
      private string A672AppPrmMemPrmChild ;
      private string A605AppMnuGUID ;
      private string A606AppMnuName ;
      private string A612AppMnuDsc ;
      private string A692AppMnuLngId ;
      private string A684AppMnuNameLng ;
      private string A685AppMnuDscLng ;
      private string A626AppMnuPropId ;
      private string A628AppMnuPropToken ;
      private string AV211OldPrmGUID ;
      private string AV208NewPrmGUID ;
      private string A615AppMnuOptGUID ;
      private string A616AppMnuOptName ;
      private string A617AppMnuOptDsc ;
      private string A639AppMnuOptType ;
      private string A939AppMnuOptRelPrmGUID ;
      private string A683AppMnuOptLngId ;
      private string A686AppMnuOptNameLng ;
      private string A687AppMnuOptDscLng ;
      private string A630AppMnuOptPropId ;
      private string A631AppMnuOptPropToken ;
      private string A1004AppRoleRestToken ;
      private string A1005UserAppPrmToken ;
      private string A1006UserAppPrmType ;
      private string A1008UserAppPrmPropId ;
      private string A1009UserAppPrmPropToken ;
      private string A889RoleAppPrmToken ;
      private string A315RoleAppPrmType ;
      private string A316RoleAppPrmPropId ;
      private string A917RoleAppPrmPropToken ;
      private string A1001UserMemAppRoleRestToken ;
      /// <summary>
      /// AV221Host, AV222Port, AV223VirtualDir, AV224Https, AV225Package and AV226Extension match
      /// the types of A578AppEnvSrvHost, A579AppEnvSrvPort, A580AppEnvSrvVirDir,
      /// A581AppEnvSrvHttps, A582AppEnvSrvPgmPac and A583AppEnvSrvPgmExt: string, int, string,
      /// bool, string, string.
      /// </summary>
      private string AV221Host ;
      private string AV223VirtualDir ;
      private string AV225Package ;
      private string AV226Extension ;
      private string GXt_char1 ;
      private string AV216UserGUID_OLD ;
      private string A68UserAttId ;
      private string W286UserGUID ;
      private string W68UserAttId ;
      private string A72UserAttMVId ;
      /// <summary>
      /// DateTime is a value type, so these fields start at DateTime.MinValue, not null.
      /// A46UserBirthday, A873AppCliRevoked, A734AppPrmPropCreDate, A736AppPrmPropUpdDate and
      /// A624AppEnvUpdDate each have an n-prefixed bool beside them. A541RoleAppPrmPropCreDate and
      /// A317RoleAppPrmPropUpdDate do not.
      /// </summary>
      private DateTime A873AppCliRevoked ;
      private DateTime A734AppPrmPropCreDate ;
      private DateTime A736AppPrmPropUpdDate ;
      private DateTime A541RoleAppPrmPropCreDate ;
      private DateTime A317RoleAppPrmPropUpdDate ;
      private DateTime A624AppEnvUpdDate ;
      private DateTime A46UserBirthday ;
      /// <summary>
      /// Bool fields start false, so every Update, Create, Use and Is flag in this run reads false
      /// until assigned.
      /// </summary>
      private bool AV133UpdateRepository ;
      private bool AV135UpdateSecurityPolicy ;
      private bool AV136UpdateUser ;
      private bool AV134UpdateRoles ;
      private bool AV139UseExportedConnections ;
      private bool AV62GenerateDefaultConnection ;
      private bool AV52CreateNewRepository ;
      private bool AV157UpdateAuthenticationTypes ;
      private bool AV68IsVerboseMode ;
      private bool AV219FormComandLine ;
      private bool AV191IsDebug ;
      private bool AV107RepositoryAlreadyExists ;
      private bool AV65IsCommitSended ;
      private bool AV54Error ;
      private bool AV47ConnectionCreated ;
      private bool returnInSub ;
      private bool AV156ImportAllApps ;
      private bool AV158MustCreateAdminRole ;
      private bool AV187MustCreateDefaultSecurityPolicy ;
      private bool AV67isOK ;
      private bool A908RepAllowOauthAccess ;
      private bool A288RepCanRegUser ;
      private bool A309RepGiveAnoSes ;
      /// <summary>
      /// An n-prefixed bool shares its number and name with an A-prefixed field, for example
      /// n202RepDefAutTypeName with A202RepDefAutTypeName. The n field is a separate bool that
      /// starts false, and many P00DJ groups carry both halves as parallel arrays.
      /// </summary>
      private bool n202RepDefAutTypeName ;
      private bool A738RepUserEmailUnique ;
      private bool A994RepKeepSesOnlyOriIP ;
      private bool n722RepUserEmailSecAdm ;
      private bool n366RepAnoUserGUID ;
      private bool n1044RepAnoUserSDRoleId ;
      private bool n367RepDefRoleId ;
      private bool n208RepDefSecPolId ;
      private bool A519RepUserReqPwd ;
      private bool A520RepUserReqEmail ;
      private bool A521RepUserReqFirstName ;
      private bool A522RepUserReqLastName ;
      private bool A523RepUserReqBir ;
      private bool A524RepUserReqGen ;
      private bool A525RepUserReqPhone ;
      private bool A526RepUserReqAddress ;
      private bool A527RepUserReqCity ;
      private bool A528RepUserReqState ;
      private bool A529RepUserReqCountry ;
      private bool A530RepUserReqPostCode ;
      private bool A531RepUserReqLng ;
      private bool A532RepUserReqTimeZone ;
      private bool A533RepUserReqPhoto ;
      private bool n681RepNameLng ;
      private bool n682RepDscLng ;
      private bool n227RepPropVal ;
      private bool n130BrwDsc ;
      private bool n552BrwVer ;
      private bool A357AutTypeIsEna ;
      private bool n356AutTypeDsc ;
      private bool n750AutTypeNameLng ;
      private bool n751AutTypeDscLng ;
      private bool n343AutTypePropValue ;
      private bool AV66isIn ;
      private bool n35SecPolName ;
      private bool n846SecPolDsc ;
      private bool n845SecPolDscLng ;
      private bool n3RoleExtId ;
      private bool n15RoleName ;
      private bool n740RoleDsc ;
      private bool n4RoleSecPolId ;
      private bool n689RoleNameLng ;
      private bool n742RoleDscLng ;
      private bool n697RolePropValue ;
      private bool n510CountryId ;
      private bool AV215isChangeUserGUID ;
      private bool n40000UserPhoto_GXI ;
      private bool n42UserExtId ;
      private bool n43UserFirstName ;
      private bool n44UserLastName ;
      private bool n46UserBirthday ;
      private bool n1036UserURLImage ;
      private bool n1037UserURLProf ;
      private bool n513UserPhone ;
      private bool n514UserAddress ;
      private bool n515UserAddress2 ;
      private bool n516UserCity ;
      private bool n517UserState ;
      private bool n509UserPostCode ;
      private bool n518UserLng ;
      private bool n512UserTimeZone ;
      private bool A50UserNotRcvInf ;
      private bool n289UserPhoto ;
      private bool AV217isUserOK ;
      private bool AV218Exist ;
      private bool n755QstUserName ;
      private bool n758QstUserDsc ;
      private bool n757QstUserNameLng ;
      private bool n759QstUserDscLng ;
      private bool n60UserRepSecPolId ;
      private bool n503UserRepMainRoleId ;
      private bool n779UserRepQstUserId ;
      private bool n349UserRepRecPwdAns ;
      private bool n952UserMemRoleCreUser ;
      private bool n311AppGUID ;
      private bool n310AppName ;
      private bool n445AppDsc ;
      private bool n641AppCurEnvId ;
      private bool n326AppComName ;
      private bool n572AppCopyright ;
      private bool n436AppParAppId ;
      private bool n644AppBaseAppId ;
      private bool A640AppRetMnuOptWithoutPrm ;
      private bool A1025AppAccessReqPrm ;
      private bool A748AppIsBaseApplication ;
      private bool n869AppCliUserGUID ;
      private bool n868AppCliSecret ;
      private bool n870AppCliImageURL ;
      private bool n871AppCliSiteURL ;
      private bool n872AppCliSiteDomain ;
      private bool n873AppCliRevoked ;
      private bool A1075AppCliAllowRemoteAuth ;
      /// <summary>
      /// A1075AppCliAllowRemoteAuth and n1075AppCliAllowRemoteAuth are both bool but are separate
      /// fields. So are A1077/n1077 and A1078/n1078, and P00DJ41 carries all six as bool[] columns.
      /// </summary>
      private bool n1075AppCliAllowRemoteAuth ;
      private bool A1077AppCliAllowGetUserRoles ;
      private bool n1077AppCliAllowGetUserRoles ;
      private bool A1078AppCliAllowGetUserAdditionalDa ;
      private bool n1078AppCliAllowGetUserAdditionalDa ;
      private bool n1076AppCliLocalLoginURL ;
      private bool A1029AppCliAccessUniqueByUser ;
      private bool A1035AppCliAutoRegAnomymousUser ;
      private bool n934AppCliDefPrmGUID ;
      private bool n328AppTypeId ;
      private bool AV185MustUpdateApp ;
      private bool n660AppDscLng ;
      private bool n347AppPropValue ;
      private bool n578AppEnvSrvHost ;
      private bool n579AppEnvSrvPort ;
      private bool n580AppEnvSrvVirDir ;
      private bool A581AppEnvSrvHttps ;
      private bool n581AppEnvSrvHttps ;
      private bool n582AppEnvSrvPgmPac ;
      private bool n583AppEnvSrvPgmExt ;
      private bool n715AppEnvName ;
      private bool n717AppEnvNameLng ;
      private bool n743AppEnvDscLng ;
      private bool n880AppPrmTokenTypeGUID ;
      private bool n882AppPrmTokenTypeDsc ;
      private bool n885AppPrmTokenTypeDscLng ;
      private bool AV164ImportPrm ;
      private bool A1026AppPrmIsGXAuto ;
      private bool n875AppPrmPgmName ;
      private bool n876AppPrmDsc ;
      private bool n890AppPrmCurEnvId ;
      private bool n896AppPrmPgmPar ;
      private bool AV160IsDuplicate ;
      private bool n734AppPrmPropCreDate ;
      private bool n735AppPrmPropCreUser ;
      private bool n736AppPrmPropUpdDate ;
      private bool n737AppPrmPropUpdUser ;
      private bool n606AppMnuName ;
      private bool n612AppMnuDsc ;
      private bool n684AppMnuNameLng ;
      private bool n685AppMnuDscLng ;
      private bool n629APPMnuPropValue ;
      private bool n616AppMnuOptName ;
      private bool n617AppMnuOptDsc ;
      private bool n718AppMnuOptRelAppId ;
      private bool n719AppMnuOptRelMnuId ;
      private bool n939AppMnuOptRelPrmGUID ;
      private bool n721AppMnuOptRelPrmPar ;
      private bool n686AppMnuOptNameLng ;
      private bool n687AppMnuOptDscLng ;
      private bool n632AppMnuOptPropValue ;
      private bool A1007UserAppPrmInh ;
      private bool n1010UserAppPrmPropValue ;
      private bool A324RoleAppPrmInh ;
      private bool AV224Https ;
      private bool n624AppEnvUpdDate ;
      /// <summary>
      /// OV224Https shares its number and type with AV224Https, so one can hold a copy of the
      /// other's bool value.
      /// </summary>
      private bool OV224Https ;
      private bool A70UserAttIsMV ;
      private bool n71UserAttVal ;
      private bool n73UserAttMVVal ;
      /// <summary>
      /// AV170IsCsharp, AV174IsJava and AV171IsRuby are three independent bools. Nothing in their
      /// types keeps more than one from being true at once.
      /// </summary>
      private bool AV170IsCsharp ;
      private bool AV174IsJava ;
      private bool AV171IsRuby ;
      private bool AV172HasNextLine ;
      /// <summary>
      /// A second group of string fields, also null until assigned. Several are property values
      /// with an n-prefixed bool partner: A227RepPropVal, A343AutTypePropValue, A697RolePropValue,
      /// A347AppPropValue, A629APPMnuPropValue, A632AppMnuOptPropValue and
      /// A1010UserAppPrmPropValue.
      /// </summary>
      private string AV69json ;
      private string A227RepPropVal ;
      private string A343AutTypePropValue ;
      private string A3RoleExtId ;
      private string A697RolePropValue ;
      private string A40000UserPhoto_GXI ;
      /// <summary>
      /// A40UserName and A41UserEMail have no n-prefixed partner. A40UserName is a column of
      /// P00DJ30, P00DJ99 and P00DJ101, and A41UserEMail of P00DJ30 and P00DJ100.
      /// </summary>
      private string A40UserName ;
      private string A41UserEMail ;
      private string A42UserExtId ;
      private string A1036UserURLImage ;
      private string A1037UserURLProf ;
      private string A952UserMemRoleCreUser ;
      private string A870AppCliImageURL ;
      private string A871AppCliSiteURL ;
      private string A872AppCliSiteDomain ;
      private string A1076AppCliLocalLoginURL ;
      private string A347AppPropValue ;
      private string A710AppPrmPropValue ;
      private string A735AppPrmPropCreUser ;
      private string A737AppPrmPropUpdUser ;
      private string A629APPMnuPropValue ;
      private string AV220TmpAppPropValue ;
      private string A721AppMnuOptRelPrmPar ;
      private string A632AppMnuOptPropValue ;
      private string A1010UserAppPrmPropValue ;
      private string A318RoleAppPrmPropValue ;
      private string A542RoleAppPrmPropCreUser ;
      private string A543RoleAppPrmPropUpdUser ;
      private string A71UserAttVal ;
      private string A73UserAttMVVal ;
      private string A289UserPhoto ;
      /// <summary>
      /// Each collection's element type matches the ids it holds. SecPolsToImport holds int, like
      /// A16SecPolId; RolesToImport holds long, like A2RoleId; AppIdCollection holds long, like
      /// A131AppId.
      /// </summary>
      private GxSimpleCollection<int> AV125SecPolsToImport ;
      private GxSimpleCollection<long> AV14AppIdCollection ;
      private GxSimpleCollection<long> AV122RolesToImport ;
      /// <summary>
      /// There are two IGxDataStore references and two IDataStoreProvider references: pr_default
      /// here and pr_gam near the end of the fields. All four are null until assigned.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The P00DJ arrays are grouped by the number after P00DJ. Within a group, each array's
      /// suffix repeats a scalar field's name and uses an array of that scalar's type. For example,
      /// P00DJ2_A36SysParId is string[] because A36SysParId is string. P00DJ2 has this single
      /// column.
      /// </summary>
      private string[] P00DJ2_A36SysParId ;
      /// <summary>
      /// P00DJ3 mirrors the A-prefixed repository scalars above, type for type. A202, A722, A366,
      /// A1044, A367 and A208 each come with an n-prefixed bool[] column.
      /// </summary>
      private string[] P00DJ3_A285RepGUID ;
      private int[] P00DJ3_A1RepId ;
      private string[] P00DJ3_A200RepVer ;
      private string[] P00DJ3_A201RepUpg ;
      private bool[] P00DJ3_A908RepAllowOauthAccess ;
      private bool[] P00DJ3_A288RepCanRegUser ;
      private bool[] P00DJ3_A309RepGiveAnoSes ;
      private string[] P00DJ3_A202RepDefAutTypeName ;
      private bool[] P00DJ3_n202RepDefAutTypeName ;
      private string[] P00DJ3_A993RepUserIdentification ;
      private string[] P00DJ3_A206RepGenAud ;
      private string[] P00DJ3_A282RepGenSesSta ;
      private bool[] P00DJ3_A738RepUserEmailUnique ;
      private bool[] P00DJ3_A994RepKeepSesOnlyOriIP ;
      private string[] P00DJ3_A204RepUserActType ;
      private short[] P00DJ3_A205RepUserActTimeOut ;
      private string[] P00DJ3_A308RepUserRemMeType ;
      private short[] P00DJ3_A280RepUserRemMeTimeOut ;
      private short[] P00DJ3_A501RepUserRecPwdKeyTimeOut ;
      private short[] P00DJ3_A284RepUserChrMinLog ;
      private short[] P00DJ3_A547RepUserAttLogLockUser ;
      private short[] P00DJ3_A548RepUserAttLogLockSession ;
      private string[] P00DJ3_A722RepUserEmailSecAdm ;
      private bool[] P00DJ3_n722RepUserEmailSecAdm ;
      private short[] P00DJ3_A723RepUserTimeToUnblock ;
      private string[] P00DJ3_A366RepAnoUserGUID ;
      private bool[] P00DJ3_n366RepAnoUserGUID ;
      private long[] P00DJ3_A1044RepAnoUserSDRoleId ;
      private bool[] P00DJ3_n1044RepAnoUserSDRoleId ;
      private long[] P00DJ3_A367RepDefRoleId ;
      private bool[] P00DJ3_n367RepDefRoleId ;
      private int[] P00DJ3_A208RepDefSecPolId ;
      private bool[] P00DJ3_n208RepDefSecPolId ;
      private bool[] P00DJ3_A519RepUserReqPwd ;
      private bool[] P00DJ3_A520RepUserReqEmail ;
      private bool[] P00DJ3_A521RepUserReqFirstName ;
      private bool[] P00DJ3_A522RepUserReqLastName ;
      private bool[] P00DJ3_A523RepUserReqBir ;
      private bool[] P00DJ3_A524RepUserReqGen ;
      private bool[] P00DJ3_A525RepUserReqPhone ;
      private bool[] P00DJ3_A526RepUserReqAddress ;
      private bool[] P00DJ3_A527RepUserReqCity ;
      private bool[] P00DJ3_A528RepUserReqState ;
      private bool[] P00DJ3_A529RepUserReqCountry ;
      private bool[] P00DJ3_A530RepUserReqPostCode ;
      private bool[] P00DJ3_A531RepUserReqLng ;
      private bool[] P00DJ3_A532RepUserReqTimeZone ;
      private bool[] P00DJ3_A533RepUserReqPhoto ;
      private string[] P00DJ3_A438RepNameSpace ;
      /// <summary>
      /// P00DJ7 and P00DJ8 both carry A1RepId and A261RepConName; P00DJ8 adds A307RepConUser.
      /// </summary>
      private int[] P00DJ7_A1RepId ;
      private string[] P00DJ7_A261RepConName ;
      private string[] P00DJ8_A307RepConUser ;
      private int[] P00DJ8_A1RepId ;
      private string[] P00DJ8_A261RepConName ;
      /// <summary>
      /// P00DJ11 carries the browser id as short[], with n-prefixed bool[] partners for its
      /// description and version. P00DJ13 carries operating-system columns with no n-prefixed
      /// partners.
      /// </summary>
      private short[] P00DJ11_A85BrwId ;
      private string[] P00DJ11_A130BrwDsc ;
      private bool[] P00DJ11_n130BrwDsc ;
      private string[] P00DJ11_A552BrwVer ;
      private bool[] P00DJ11_n552BrwVer ;
      private short[] P00DJ13_A86OpeSysId ;
      private string[] P00DJ13_A550OpeSysDsc ;
      private string[] P00DJ13_A551OpeSysVer ;
      /// <summary>
      /// P00DJ15 carries authentication-type columns with A1RepId. Only A356AutTypeDsc has an
      /// n-prefixed partner here.
      /// </summary>
      private int[] P00DJ15_A1RepId ;
      private string[] P00DJ15_A344AutTypeName ;
      private string[] P00DJ15_A340AutTypeType ;
      private string[] P00DJ15_A272AutTypeFunc ;
      private bool[] P00DJ15_A357AutTypeIsEna ;
      private string[] P00DJ15_A356AutTypeDsc ;
      private bool[] P00DJ15_n356AutTypeDsc ;
      /// <summary>
      /// P00DJ19 mixes widths: the session and password limits are short[], while the two OAuth
      /// expiries and the ids are int[]. Each matches its scalar.
      /// </summary>
      private string[] P00DJ19_A283SecPolGUID ;
      private int[] P00DJ19_A1RepId ;
      private int[] P00DJ19_A16SecPolId ;
      private short[] P00DJ19_A23SecPolSesTimeOut ;
      private int[] P00DJ19_A909SecPolOauthTokenExpire ;
      private int[] P00DJ19_A1027SecPolOauthGrantExpire ;
      private short[] P00DJ19_A1028SecPolActSesPerUser ;
      private short[] P00DJ19_A20SecPolPerChgPwd ;
      private short[] P00DJ19_A24SecPolMinLenPwd ;
      private short[] P00DJ19_A25SecPolAmoCharNumericPwd ;
      private short[] P00DJ19_A910SecPolAmoCharUpperCasePwd ;
      private short[] P00DJ19_A911SecPolAmoCharSpecialPwd ;
      private short[] P00DJ19_A26SecPolAmoHisPwd ;
      private string[] P00DJ19_A35SecPolName ;
      private bool[] P00DJ19_n35SecPolName ;
      private string[] P00DJ19_A846SecPolDsc ;
      private bool[] P00DJ19_n846SecPolDsc ;
      /// <summary>
      /// P00DJ22 carries role columns: A2RoleId as long[] and A4RoleSecPolId as int[], each with
      /// the same width as its scalar. Four of its columns have n-prefixed partners.
      /// </summary>
      private string[] P00DJ22_A13RoleGUID ;
      private int[] P00DJ22_A1RepId ;
      private long[] P00DJ22_A2RoleId ;
      private string[] P00DJ22_A3RoleExtId ;
      private bool[] P00DJ22_n3RoleExtId ;
      private string[] P00DJ22_A15RoleName ;
      private bool[] P00DJ22_n15RoleName ;
      private string[] P00DJ22_A740RoleDsc ;
      private bool[] P00DJ22_n740RoleDsc ;
      private int[] P00DJ22_A4RoleSecPolId ;
      private bool[] P00DJ22_n4RoleSecPolId ;
      /// <summary>
      /// P00DJ26 carries country columns, and P00DJ29 pairs A1RepId with A510CountryId and its
      /// flag.
      /// </summary>
      private string[] P00DJ26_A510CountryId ;
      private bool[] P00DJ26_n510CountryId ;
      private string[] P00DJ26_A726CountryName ;
      private string[] P00DJ26_A727Country_iso_3 ;
      private int[] P00DJ29_A1RepId ;
      private string[] P00DJ29_A510CountryId ;
      private bool[] P00DJ29_n510CountryId ;
      /// <summary>
      /// P00DJ30 carries user columns. Most optional ones have an n-prefixed bool[] partner, but
      /// A286UserGUID, A437UserNameSpace, A40UserName, A358UserAutTypeName, A41UserEMail,
      /// A45UserGender and A50UserNotRcvInf do not.
      /// </summary>
      private string[] P00DJ30_A286UserGUID ;
      private string[] P00DJ30_A40000UserPhoto_GXI ;
      private bool[] P00DJ30_n40000UserPhoto_GXI ;
      private string[] P00DJ30_A437UserNameSpace ;
      private string[] P00DJ30_A40UserName ;
      private string[] P00DJ30_A358UserAutTypeName ;
      private string[] P00DJ30_A41UserEMail ;
      private string[] P00DJ30_A42UserExtId ;
      private bool[] P00DJ30_n42UserExtId ;
      private string[] P00DJ30_A43UserFirstName ;
      private bool[] P00DJ30_n43UserFirstName ;
      private string[] P00DJ30_A44UserLastName ;
      private bool[] P00DJ30_n44UserLastName ;
      private DateTime[] P00DJ30_A46UserBirthday ;
      private bool[] P00DJ30_n46UserBirthday ;
      private string[] P00DJ30_A45UserGender ;
      private string[] P00DJ30_A1036UserURLImage ;
      private bool[] P00DJ30_n1036UserURLImage ;
      private string[] P00DJ30_A1037UserURLProf ;
      private bool[] P00DJ30_n1037UserURLProf ;
      private string[] P00DJ30_A513UserPhone ;
      private bool[] P00DJ30_n513UserPhone ;
      private string[] P00DJ30_A514UserAddress ;
      private bool[] P00DJ30_n514UserAddress ;
      private string[] P00DJ30_A515UserAddress2 ;
      private bool[] P00DJ30_n515UserAddress2 ;
      private string[] P00DJ30_A516UserCity ;
      private bool[] P00DJ30_n516UserCity ;
      private string[] P00DJ30_A517UserState ;
      private bool[] P00DJ30_n517UserState ;
      private string[] P00DJ30_A510CountryId ;
      private bool[] P00DJ30_n510CountryId ;
      private string[] P00DJ30_A509UserPostCode ;
      private bool[] P00DJ30_n509UserPostCode ;
      private string[] P00DJ30_A518UserLng ;
      private bool[] P00DJ30_n518UserLng ;
      private string[] P00DJ30_A512UserTimeZone ;
      private bool[] P00DJ30_n512UserTimeZone ;
      private bool[] P00DJ30_A50UserNotRcvInf ;
      private string[] P00DJ30_A289UserPhoto ;
      private bool[] P00DJ30_n289UserPhoto ;
      /// <summary>
      /// P00DJ32 carries question-user columns, with int[] ids and flagged name and description.
      /// </summary>
      private int[] P00DJ32_A1RepId ;
      private int[] P00DJ32_A754QstUserId ;
      private string[] P00DJ32_A755QstUserName ;
      private bool[] P00DJ32_n755QstUserName ;
      private string[] P00DJ32_A758QstUserDsc ;
      private bool[] P00DJ32_n758QstUserDsc ;
      /// <summary>
      /// P00DJ35 carries A16SecPolId, A24SecPolMinLenPwd and A1RepId only.
      /// </summary>
      private int[] P00DJ35_A16SecPolId ;
      private short[] P00DJ35_A24SecPolMinLenPwd ;
      private int[] P00DJ35_A1RepId ;
      /// <summary>
      /// P00DJ36 carries a role id, its description with flag, and A1RepId.
      /// </summary>
      private long[] P00DJ36_A2RoleId ;
      private string[] P00DJ36_A740RoleDsc ;
      private bool[] P00DJ36_n740RoleDsc ;
      private int[] P00DJ36_A1RepId ;
      /// <summary>
      /// P00DJ37 carries the per-user repository columns. Each of its four optional references has
      /// an n-prefixed bool[] partner.
      /// </summary>
      private string[] P00DJ37_A286UserGUID ;
      private int[] P00DJ37_A1RepId ;
      private int[] P00DJ37_A60UserRepSecPolId ;
      private bool[] P00DJ37_n60UserRepSecPolId ;
      private long[] P00DJ37_A503UserRepMainRoleId ;
      private bool[] P00DJ37_n503UserRepMainRoleId ;
      private int[] P00DJ37_A779UserRepQstUserId ;
      private bool[] P00DJ37_n779UserRepQstUserId ;
      private string[] P00DJ37_A349UserRepRecPwdAns ;
      private bool[] P00DJ37_n349UserRepRecPwdAns ;
      /// <summary>
      /// P00DJ39 carries both ends of a role membership as long[] alongside A1RepId.
      /// </summary>
      private int[] P00DJ39_A1RepId ;
      private long[] P00DJ39_A18RoleMemRoleParent ;
      private long[] P00DJ39_A19RoleMemRoleChild ;
      /// <summary>
      /// P00DJ40 links a user GUID to a long role id, with A952UserMemRoleCreUser and its flag.
      /// </summary>
      private int[] P00DJ40_A1RepId ;
      private string[] P00DJ40_A286UserGUID ;
      private long[] P00DJ40_A78UserMemRoleRoleId ;
      private string[] P00DJ40_A952UserMemRoleCreUser ;
      private bool[] P00DJ40_n952UserMemRoleCreUser ;
      /// <summary>
      /// P00DJ41 carries application columns. A131AppId, A641, A436, A644 and A328 are long[];
      /// A573AppOrder is int[]; A897AppType is short[].
      /// </summary>
      private int[] P00DJ41_A1RepId ;
      private string[] P00DJ41_A311AppGUID ;
      private bool[] P00DJ41_n311AppGUID ;
      private long[] P00DJ41_A131AppId ;
      private string[] P00DJ41_A325AppVer ;
      private string[] P00DJ41_A310AppName ;
      private bool[] P00DJ41_n310AppName ;
      private string[] P00DJ41_A445AppDsc ;
      private bool[] P00DJ41_n445AppDsc ;
      private long[] P00DJ41_A641AppCurEnvId ;
      private bool[] P00DJ41_n641AppCurEnvId ;
      private string[] P00DJ41_A326AppComName ;
      private bool[] P00DJ41_n326AppComName ;
      private string[] P00DJ41_A572AppCopyright ;
      private bool[] P00DJ41_n572AppCopyright ;
      private long[] P00DJ41_A436AppParAppId ;
      private bool[] P00DJ41_n436AppParAppId ;
      private long[] P00DJ41_A644AppBaseAppId ;
      private bool[] P00DJ41_n644AppBaseAppId ;
      private bool[] P00DJ41_A640AppRetMnuOptWithoutPrm ;
      private bool[] P00DJ41_A1025AppAccessReqPrm ;
      private int[] P00DJ41_A573AppOrder ;
      private bool[] P00DJ41_A748AppIsBaseApplication ;
      private string[] P00DJ41_A869AppCliUserGUID ;
      private bool[] P00DJ41_n869AppCliUserGUID ;
      private string[] P00DJ41_A868AppCliSecret ;
      private bool[] P00DJ41_n868AppCliSecret ;
      private string[] P00DJ41_A870AppCliImageURL ;
      private bool[] P00DJ41_n870AppCliImageURL ;
      private string[] P00DJ41_A871AppCliSiteURL ;
      private bool[] P00DJ41_n871AppCliSiteURL ;
      private string[] P00DJ41_A872AppCliSiteDomain ;
      private bool[] P00DJ41_n872AppCliSiteDomain ;
      private DateTime[] P00DJ41_A873AppCliRevoked ;
      private bool[] P00DJ41_n873AppCliRevoked ;
      private bool[] P00DJ41_A1075AppCliAllowRemoteAuth ;
      private bool[] P00DJ41_n1075AppCliAllowRemoteAuth ;
      private bool[] P00DJ41_A1077AppCliAllowGetUserRoles ;
      private bool[] P00DJ41_n1077AppCliAllowGetUserRoles ;
      private bool[] P00DJ41_A1078AppCliAllowGetUserAdditionalDa ;
      private bool[] P00DJ41_n1078AppCliAllowGetUserAdditionalDa ;
      private string[] P00DJ41_A1076AppCliLocalLoginURL ;
      private bool[] P00DJ41_n1076AppCliLocalLoginURL ;
      private bool[] P00DJ41_A1029AppCliAccessUniqueByUser ;
      private bool[] P00DJ41_A1035AppCliAutoRegAnomymousUser ;
      private string[] P00DJ41_A913AppCliEncKey ;
      private string[] P00DJ41_A934AppCliDefPrmGUID ;
      private bool[] P00DJ41_n934AppCliDefPrmGUID ;
      private short[] P00DJ41_A897AppType ;
      private long[] P00DJ41_A328AppTypeId ;
      private bool[] P00DJ41_n328AppTypeId ;
      /// <summary>
      /// P00DJ47 carries environment columns keyed by A131AppId and A576AppEnvId, both long[]. The
      /// port is int[] and Https is bool[], with n-prefixed partners for the server fields and the
      /// name.
      /// </summary>
      private int[] P00DJ47_A1RepId ;
      private long[] P00DJ47_A131AppId ;
      private string[] P00DJ47_A577AppEnvGUID ;
      private long[] P00DJ47_A576AppEnvId ;
      private string[] P00DJ47_A578AppEnvSrvHost ;
      private bool[] P00DJ47_n578AppEnvSrvHost ;
      private int[] P00DJ47_A579AppEnvSrvPort ;
      private bool[] P00DJ47_n579AppEnvSrvPort ;
      private string[] P00DJ47_A580AppEnvSrvVirDir ;
      private bool[] P00DJ47_n580AppEnvSrvVirDir ;
      private bool[] P00DJ47_A581AppEnvSrvHttps ;
      private bool[] P00DJ47_n581AppEnvSrvHttps ;
      private string[] P00DJ47_A582AppEnvSrvPgmPac ;
      private bool[] P00DJ47_n582AppEnvSrvPgmPac ;
      private string[] P00DJ47_A583AppEnvSrvPgmExt ;
      private bool[] P00DJ47_n583AppEnvSrvPgmExt ;
      private string[] P00DJ47_A715AppEnvName ;
      private bool[] P00DJ47_n715AppEnvName ;
      private int[] P00DJ47_A584AppEnvOrder ;
      /// <summary>
      /// P00DJ48 holds only A311AppGUID and its flag, the same two-column shape as P00DJ52, 57, 65,
      /// 81, 85 and 93.
      /// </summary>
      private string[] P00DJ48_A311AppGUID ;
      private bool[] P00DJ48_n311AppGUID ;
      /// <summary>
      /// P00DJ51 carries permission token-type columns. Its GUID and description have n-prefixed
      /// partners; its name does not.
      /// </summary>
      private int[] P00DJ51_A1RepId ;
      private long[] P00DJ51_A131AppId ;
      private string[] P00DJ51_A880AppPrmTokenTypeGUID ;
      private bool[] P00DJ51_n880AppPrmTokenTypeGUID ;
      private string[] P00DJ51_A881AppPrmTokenTypeName ;
      private string[] P00DJ51_A882AppPrmTokenTypeDsc ;
      private bool[] P00DJ51_n882AppPrmTokenTypeDsc ;
      private string[] P00DJ52_A311AppGUID ;
      private bool[] P00DJ52_n311AppGUID ;
      /// <summary>
      /// P00DJ56 carries permission columns. A1026AppPrmIsGXAuto is bool[], A890AppPrmCurEnvId is
      /// long[], and four string columns plus the environment id have flags.
      /// </summary>
      private int[] P00DJ56_A1RepId ;
      private long[] P00DJ56_A131AppId ;
      private string[] P00DJ56_A596AppPrmGUID ;
      private string[] P00DJ56_A599AppPrmName ;
      private bool[] P00DJ56_A1026AppPrmIsGXAuto ;
      private string[] P00DJ56_A875AppPrmPgmName ;
      private bool[] P00DJ56_n875AppPrmPgmName ;
      private string[] P00DJ56_A876AppPrmDsc ;
      private bool[] P00DJ56_n876AppPrmDsc ;
      private long[] P00DJ56_A890AppPrmCurEnvId ;
      private bool[] P00DJ56_n890AppPrmCurEnvId ;
      private string[] P00DJ56_A896AppPrmPgmPar ;
      private bool[] P00DJ56_n896AppPrmPgmPar ;
      private string[] P00DJ56_A877AppPrmDefType ;
      private string[] P00DJ56_A880AppPrmTokenTypeGUID ;
      private bool[] P00DJ56_n880AppPrmTokenTypeGUID ;
      private string[] P00DJ57_A311AppGUID ;
      private bool[] P00DJ57_n311AppGUID ;
      /// <summary>
      /// P00DJ63 carries permission membership as two string[] columns, parent and child, with
      /// A1RepId and A131AppId.
      /// </summary>
      private int[] P00DJ63_A1RepId ;
      private long[] P00DJ63_A131AppId ;
      private string[] P00DJ63_A671AppPrmMemPrmParent ;
      private string[] P00DJ63_A672AppPrmMemPrmChild ;
      /// <summary>
      /// P00DJ64 carries menu columns. A604AppMnuId and A607AppMnuSerOpt are long[], and the name
      /// and description have flags.
      /// </summary>
      private int[] P00DJ64_A1RepId ;
      private long[] P00DJ64_A131AppId ;
      private string[] P00DJ64_A605AppMnuGUID ;
      private long[] P00DJ64_A604AppMnuId ;
      private string[] P00DJ64_A606AppMnuName ;
      private bool[] P00DJ64_n606AppMnuName ;
      private string[] P00DJ64_A612AppMnuDsc ;
      private bool[] P00DJ64_n612AppMnuDsc ;
      private long[] P00DJ64_A607AppMnuSerOpt ;
      private string[] P00DJ65_A311AppGUID ;
      private bool[] P00DJ65_n311AppGUID ;
      /// <summary>
      /// P00DJ70 and P00DJ69 share A131AppId, A345AppPropId, A699AppPropToken and A1RepId. Only
      /// P00DJ69 adds A347AppPropValue with its flag.
      /// </summary>
      private long[] P00DJ70_A131AppId ;
      private string[] P00DJ70_A345AppPropId ;
      private string[] P00DJ70_A699AppPropToken ;
      private int[] P00DJ70_A1RepId ;
      private string[] P00DJ69_A699AppPropToken ;
      private string[] P00DJ69_A345AppPropId ;
      private int[] P00DJ69_A1RepId ;
      private string[] P00DJ69_A347AppPropValue ;
      private bool[] P00DJ69_n347AppPropValue ;
      private long[] P00DJ69_A131AppId ;
      /// <summary>
      /// P00DJ73 and P00DJ72 share A614AppMnuOptId, A604AppMnuId, A131AppId and A1RepId. P00DJ72
      /// adds option columns, including long[] related app and menu ids with flags, and an int[]
      /// order.
      /// </summary>
      private long[] P00DJ73_A614AppMnuOptId ;
      private int[] P00DJ73_A1RepId ;
      private long[] P00DJ73_A131AppId ;
      private long[] P00DJ73_A604AppMnuId ;
      private long[] P00DJ72_A614AppMnuOptId ;
      private long[] P00DJ72_A604AppMnuId ;
      private long[] P00DJ72_A131AppId ;
      private int[] P00DJ72_A1RepId ;
      private string[] P00DJ72_A615AppMnuOptGUID ;
      private string[] P00DJ72_A616AppMnuOptName ;
      private bool[] P00DJ72_n616AppMnuOptName ;
      private string[] P00DJ72_A617AppMnuOptDsc ;
      private bool[] P00DJ72_n617AppMnuOptDsc ;
      private string[] P00DJ72_A639AppMnuOptType ;
      private long[] P00DJ72_A718AppMnuOptRelAppId ;
      private bool[] P00DJ72_n718AppMnuOptRelAppId ;
      private long[] P00DJ72_A719AppMnuOptRelMnuId ;
      private bool[] P00DJ72_n719AppMnuOptRelMnuId ;
      private string[] P00DJ72_A939AppMnuOptRelPrmGUID ;
      private bool[] P00DJ72_n939AppMnuOptRelPrmGUID ;
      private string[] P00DJ72_A721AppMnuOptRelPrmPar ;
      private bool[] P00DJ72_n721AppMnuOptRelPrmPar ;
      private int[] P00DJ72_A707AppMnuOptOrder ;
      /// <summary>
      /// P00DJ78 links A487AppRoleAppId and A488AppRoleRoleId, both long[], with the application
      /// GUID and its flag.
      /// </summary>
      private int[] P00DJ78_A1RepId ;
      private long[] P00DJ78_A487AppRoleAppId ;
      private long[] P00DJ78_A488AppRoleRoleId ;
      private string[] P00DJ78_A311AppGUID ;
      private bool[] P00DJ78_n311AppGUID ;
      /// <summary>
      /// P00DJ80 carries per-user permission columns keyed by user GUID, application id and
      /// permission GUID. A1007UserAppPrmInh is bool[] with no partner.
      /// </summary>
      private int[] P00DJ80_A1RepId ;
      private string[] P00DJ80_A286UserGUID ;
      private long[] P00DJ80_A131AppId ;
      private string[] P00DJ80_A596AppPrmGUID ;
      private string[] P00DJ80_A1005UserAppPrmToken ;
      private string[] P00DJ80_A1006UserAppPrmType ;
      private bool[] P00DJ80_A1007UserAppPrmInh ;
      private string[] P00DJ81_A311AppGUID ;
      private bool[] P00DJ81_n311AppGUID ;
      /// <summary>
      /// P00DJ84 carries per-role permission columns keyed by A131AppId, A2RoleId and
      /// A596AppPrmGUID. A324RoleAppPrmInh is bool[] with no partner.
      /// </summary>
      private int[] P00DJ84_A1RepId ;
      private long[] P00DJ84_A131AppId ;
      private long[] P00DJ84_A2RoleId ;
      private string[] P00DJ84_A596AppPrmGUID ;
      private string[] P00DJ84_A889RoleAppPrmToken ;
      private string[] P00DJ84_A315RoleAppPrmType ;
      private bool[] P00DJ84_A324RoleAppPrmInh ;
      private string[] P00DJ85_A311AppGUID ;
      private bool[] P00DJ85_n311AppGUID ;
      /// <summary>
      /// P00DJ88 links a user GUID to an application role through two long[] ids, plus the
      /// application GUID and its flag.
      /// </summary>
      private int[] P00DJ88_A1RepId ;
      private string[] P00DJ88_A286UserGUID ;
      private long[] P00DJ88_A493UserMemAppRoleAppId ;
      private long[] P00DJ88_A494UserMemAppRoleRoleId ;
      private string[] P00DJ88_A311AppGUID ;
      private bool[] P00DJ88_n311AppGUID ;
      /// <summary>
      /// P00DJ90 carries A131AppId, A1RepId and the application GUID with its flag.
      /// </summary>
      private long[] P00DJ90_A131AppId ;
      private int[] P00DJ90_A1RepId ;
      private string[] P00DJ90_A311AppGUID ;
      private bool[] P00DJ90_n311AppGUID ;
      /// <summary>
      /// P00DJ92 and P00DJ91 share A131AppId, A576AppEnvId and A1RepId. P00DJ91 adds the
      /// environment name, the six server columns with flags, and A584AppEnvOrder.
      /// </summary>
      private long[] P00DJ92_A131AppId ;
      private long[] P00DJ92_A576AppEnvId ;
      private int[] P00DJ92_A1RepId ;
      private long[] P00DJ91_A131AppId ;
      private long[] P00DJ91_A576AppEnvId ;
      private int[] P00DJ91_A1RepId ;
      private string[] P00DJ91_A715AppEnvName ;
      private bool[] P00DJ91_n715AppEnvName ;
      private string[] P00DJ91_A578AppEnvSrvHost ;
      private bool[] P00DJ91_n578AppEnvSrvHost ;
      private int[] P00DJ91_A579AppEnvSrvPort ;
      private bool[] P00DJ91_n579AppEnvSrvPort ;
      private string[] P00DJ91_A580AppEnvSrvVirDir ;
      private bool[] P00DJ91_n580AppEnvSrvVirDir ;
      private bool[] P00DJ91_A581AppEnvSrvHttps ;
      private bool[] P00DJ91_n581AppEnvSrvHttps ;
      private string[] P00DJ91_A582AppEnvSrvPgmPac ;
      private bool[] P00DJ91_n582AppEnvSrvPgmPac ;
      private string[] P00DJ91_A583AppEnvSrvPgmExt ;
      private bool[] P00DJ91_n583AppEnvSrvPgmExt ;
      private int[] P00DJ91_A584AppEnvOrder ;
      private string[] P00DJ93_A311AppGUID ;
      private bool[] P00DJ93_n311AppGUID ;
      /// <summary>
      /// P00DJ97 and P00DJ98 both carry A641AppCurEnvId with its flag and the same six flagged
      /// server columns as P00DJ47 and P00DJ91. P00DJ97 also carries the application GUID.
      /// </summary>
      private long[] P00DJ97_A131AppId ;
      private long[] P00DJ97_A641AppCurEnvId ;
      private bool[] P00DJ97_n641AppCurEnvId ;
      private string[] P00DJ97_A311AppGUID ;
      private bool[] P00DJ97_n311AppGUID ;
      private int[] P00DJ97_A1RepId ;
      private string[] P00DJ97_A578AppEnvSrvHost ;
      private bool[] P00DJ97_n578AppEnvSrvHost ;
      private int[] P00DJ97_A579AppEnvSrvPort ;
      private bool[] P00DJ97_n579AppEnvSrvPort ;
      private string[] P00DJ97_A580AppEnvSrvVirDir ;
      private bool[] P00DJ97_n580AppEnvSrvVirDir ;
      private bool[] P00DJ97_A581AppEnvSrvHttps ;
      private bool[] P00DJ97_n581AppEnvSrvHttps ;
      private string[] P00DJ97_A582AppEnvSrvPgmPac ;
      private bool[] P00DJ97_n582AppEnvSrvPgmPac ;
      private string[] P00DJ97_A583AppEnvSrvPgmExt ;
      private bool[] P00DJ97_n583AppEnvSrvPgmExt ;
      private long[] P00DJ98_A641AppCurEnvId ;
      private bool[] P00DJ98_n641AppCurEnvId ;
      private int[] P00DJ98_A1RepId ;
      private string[] P00DJ98_A578AppEnvSrvHost ;
      private bool[] P00DJ98_n578AppEnvSrvHost ;
      private int[] P00DJ98_A579AppEnvSrvPort ;
      private bool[] P00DJ98_n579AppEnvSrvPort ;
      private string[] P00DJ98_A580AppEnvSrvVirDir ;
      private bool[] P00DJ98_n580AppEnvSrvVirDir ;
      private bool[] P00DJ98_A581AppEnvSrvHttps ;
      private bool[] P00DJ98_n581AppEnvSrvHttps ;
      private string[] P00DJ98_A582AppEnvSrvPgmPac ;
      private bool[] P00DJ98_n582AppEnvSrvPgmPac ;
      private string[] P00DJ98_A583AppEnvSrvPgmExt ;
      private bool[] P00DJ98_n583AppEnvSrvPgmExt ;
      private long[] P00DJ98_A131AppId ;
      /// <summary>
      /// P00DJ99, P00DJ100 and P00DJ101 each carry A358UserAutTypeName, A437UserNameSpace and
      /// A286UserGUID. P00DJ99 and P00DJ101 add A40UserName; P00DJ100 adds A41UserEMail instead.
      /// </summary>
      private string[] P00DJ99_A40UserName ;
      private string[] P00DJ99_A358UserAutTypeName ;
      private string[] P00DJ99_A437UserNameSpace ;
      private string[] P00DJ99_A286UserGUID ;
      private string[] P00DJ100_A41UserEMail ;
      private string[] P00DJ100_A358UserAutTypeName ;
      private string[] P00DJ100_A437UserNameSpace ;
      private string[] P00DJ100_A286UserGUID ;
      private string[] P00DJ101_A40UserName ;
      private string[] P00DJ101_A358UserAutTypeName ;
      private string[] P00DJ101_A437UserNameSpace ;
      private string[] P00DJ101_A286UserGUID ;
      /// <summary>
      /// P00DJ102 carries user-attribute columns. A70UserAttIsMV is bool[], and only A71UserAttVal
      /// has a flag.
      /// </summary>
      private string[] P00DJ102_A68UserAttId ;
      private string[] P00DJ102_A286UserGUID ;
      private bool[] P00DJ102_A70UserAttIsMV ;
      private string[] P00DJ102_A71UserAttVal ;
      private bool[] P00DJ102_n71UserAttVal ;
      /// <summary>
      /// P00DJ108 carries role GUID, A1RepId and long role id. P00DJ109 carries a long role id with
      /// user GUID and A1RepId. P00DJ111 carries permission GUID, application id, A1RepId and
      /// permission name.
      /// </summary>
      private string[] P00DJ108_A13RoleGUID ;
      private int[] P00DJ108_A1RepId ;
      private long[] P00DJ108_A2RoleId ;
      private long[] P00DJ109_A78UserMemRoleRoleId ;
      private string[] P00DJ109_A286UserGUID ;
      private int[] P00DJ109_A1RepId ;
      private string[] P00DJ111_A596AppPrmGUID ;
      private long[] P00DJ111_A131AppId ;
      private int[] P00DJ111_A1RepId ;
      private string[] P00DJ111_A599AppPrmName ;
      /// <summary>
      /// aP16_Connections, aP17_isOK and aP18_Errors share their types with AV49Connections,
      /// AV67isOK and AV56Errors, so each pair can take the other's value by plain assignment.
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<SdtConnection> aP16_Connections ;
      private bool aP17_isOK ;
      private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP18_Errors ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// String collections, null until assigned. AV201KeysColl has the same element type as the
      /// string AV200Keys, and AV148UserGUIDCollection as A286UserGUID.
      /// </summary>
      private GxSimpleCollection<string> AV38AppsToImport ;
      private GxSimpleCollection<string> AV201KeysColl ;
      private GxSimpleCollection<string> AV148UserGUIDCollection ;
      /// <summary>
      /// AV9AppEnvIdMap and AV20AppMenuIdMap hold SdtDP_IdMap2Levels_Map items, and
      /// AV198DP_IdMap_Map2Levels is one item of that type. AV123SecPolIdMap, AV118RoleIdMap and
      /// AV15AppIdMap hold one-level SdtDP_IdMap_Map items, matching the single AV53DP_IdMap_Map.
      /// </summary>
      private GXBaseCollection<SdtDP_IdMap2Levels_Map> AV9AppEnvIdMap ;
      private GXBaseCollection<SdtDP_IdMap2Levels_Map> AV20AppMenuIdMap ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV72Messages ;
      private GXBaseCollection<SdtDP_IdMap_Map> AV123SecPolIdMap ;
      private GXBaseCollection<SdtDP_IdMap_Map> AV118RoleIdMap ;
      private GXBaseCollection<SdtDP_IdMap_Map> AV15AppIdMap ;
      /// <summary>
      /// AV17ApplicationCollection and AV128SysParCollection are GXBCCollection types. The other
      /// typed collections here are GXBaseCollection, and the two generic families are not the same
      /// type.
      /// </summary>
      private GXBCCollection<SdtApplication> AV17ApplicationCollection ;
      private GXBaseCollection<SdtConnection> AV49Connections ;
      /// <summary>
      /// AV168TmpConnections has the same type as AV49Connections and aP16_Connections.
      /// </summary>
      private GXBaseCollection<SdtConnection> AV168TmpConnections ;
      private GXBaseCollection<SdtDP_AppMap_IdToGUID> AV166DP_AppMap_IdToGUIDCollection ;
      private GXBaseCollection<SdtErrorSDT> AV56Errors ;
      private GXBaseCollection<SdtDP_PrmMap_Map> AV213PermissionMapColl ;
      private GXBCCollection<SdtSysPar> AV128SysParCollection ;
      private GXBaseCollection<SdtDP_GuidMap_Map> AV146UserGUID_MapId ;
      /// <summary>
      /// AV194File is a GxFile reference and is null until assigned.
      /// </summary>
      private GxFile AV194File ;
      private SdtDP_AppsToImportSDT AV37Apps ;
      private SdtDP_AppsToImportSDT_App AV165App ;
      private SdtDP_IdMap2Levels_Map AV198DP_IdMap_Map2Levels ;
      private SdtAppEnvironment AV10AppEnvironment ;
      private SdtAppEnvironment_Language AV11AppEnvLng ;
      private GeneXus.Utils.SdtMessages_Message AV71message ;
      private SdtDP_IdMap_Map AV53DP_IdMap_Map ;
      /// <summary>
      /// AV16Application and AV130TmpApplication are both SdtApplication, and AV106Repository,
      /// AV131TmpRepository and AV91OriginalRepository are all SdtRepository. Each is a separate
      /// reference that starts null.
      /// </summary>
      private SdtApplication AV16Application ;
      private SdtApplication AV130TmpApplication ;
      private SdtApplication_Language AV18AppLng ;
      private SdtApplication_Property AV34AppProp ;
      private SdtAppMenu AV19AppMenu ;
      private SdtAppMenu_Language AV22AppMnuLng ;
      private SdtAppMenu_Property AV25AppMnuProp ;
      private SdtAppMenuOption AV21AppMenuOption ;
      private SdtAppMenuOption_Language AV23AppMnuOptLng ;
      private SdtAppMenuOption_Property AV24AppMnuOptProp ;
      private SdtAppPermission AV27AppPermission ;
      private SdtAppPermission_Language AV28AppPrmLng ;
      private SdtAppPermission_Property AV30AppPrmProp ;
      private SdtAppPrmMemPrm AV29AppPrmMemPrm ;
      private SdtAppPrmTokenType AV31AppPrmTokenType ;
      private SdtAppPrmTokenType_Language AV33AppPrmTokenTypeLng ;
      private SdtAppPrmTokenType_Elements AV32AppPrmTokenTypeEle ;
      private SdtAppRole AV35AppRole ;
      private SdtAppRole_Rest AV36AppRoleRest ;
      private SdtDP_AuditoryActionSDT AV40AuditoryActionSDT ;
      private SdtDP_AuditoryActionSDT_Item AV41AuditoryActionSDTLngItem ;
      private SdtAuthenticationType AV42AuthenticationType ;
      private SdtAuthenticationType_Language AV43AutLng ;
      private SdtAuthenticationType_Property AV44AutProp ;
      private SdtBrowser AV46Browser ;
      private SdtCountry AV50Country ;
      private SdtCountry_Language AV51CountryLng ;
      private SdtDP_AppMap_IdToGUID AV167DP_AppMap_IdToGUID ;
      private SdtErrorSDT AV57ErrorSDT ;
      private SdtRepositoryConnection AV108RepositoryConnection ;
      private SdtRepositoryCreateSDT AV110RepositoryCreate ;
      private SdtOperatingSystem AV90OperatingSystem ;
      private SdtRepository AV106Repository ;
      private SdtRepository AV131TmpRepository ;
      private SdtRepository AV91OriginalRepository ;
      private SdtRepository_Language AV103RepoLng ;
      private SdtRepository_Property AV105RepoProp ;
      private SdtDP_PrmMap_Map AV212PermissionMap ;
      private SdtRepositoryQuestionUser AV113RepositoryQuestionUser ;
      private SdtRepositoryQuestionUser_Language AV94QstUserLng ;
      private SdtRepositoryCountry AV109RepositoryCountry ;
      private SdtRepositoryCreateNewSDT AV112RepositoryNew ;
      private SdtRole AV115Role ;
      private SdtRole_Language AV119RoleLng ;
      private SdtRole_Property AV121RoleProp ;
      private SdtRoleAppPrm AV116RoleAppPrm ;
      private SdtRoleAppPrm_Property AV117RoleAppPrmProp ;
      private SdtRoleMemRole AV120RoleMemRole ;
      private SdtSecurityPolicy AV126SecurityPolicy ;
      private SdtSecurityPolicy_Language AV124SecPolLng ;
      private SdtSysPar AV127SysPar ;
      private SdtUser AV140User ;
      private SdtUser_Attribute AV143UserAttr ;
      private SdtUser_Attribute_MultiValue AV144UserAttrMVal ;
      private SdtUserAppPrm AV141UserAppPrm ;
      private SdtUserAppPrm_Property AV142UserAppPrmProp ;
      private SdtDP_GuidMap_Map AV147UserGUID_MapId_Map ;
      private SdtUserMemAppRole AV149UserMemAppRole ;
      private SdtUserMemAppRole_Rest AV150UserMemAppRoleRest ;
      private SdtUserMemRole AV151UserMemRole ;
      private SdtUserRepository AV152UserRepository ;
      /// <summary>
      /// AV214CacheRepository is an SdtCacheRepository reference that starts null, like every
      /// object field in this group.
      /// </summary>
      private SdtCacheRepository AV214CacheRepository ;

      #endregion
   }
}
