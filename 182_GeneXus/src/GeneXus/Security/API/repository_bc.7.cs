/*
 * Resets repository_bc to a known starting state. initialize clears every working field and
 * allocates the one-element arrays that serve as column buffers. It groups those arrays by
 * statement and hands them to the pr_default data-store provider, which receives the same array
 * objects the fields refer to. It then writes default values into the Z-, A- and i-prefixed copies
 * of the Rep settings. Last, it calls INITTRN and standaloneNotModal, so both run against the
 * defaults set here.
 */
namespace GeneXus.Security.API {
   using GeneXus;
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Procedure;
   using GeneXus.Http;
   using GeneXus.Mail;
   using GeneXus.WebControls;
   using GeneXus.Http.Client;
   using GeneXus.Management;
   using GeneXus.Http.Server;
   using System.Security;
   using System.Xml.Serialization;
   using System.Web;
   using System.Web.UI;
   using System.Web.Services;
   public partial class repository_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Runs in three phases whose order matters. First, every string field is set to empty and
      /// every date to DateTime.MinValue. Next, the buffer arrays are allocated and handed to the
      /// providers. Last, the default values are written. A field touched in both the first and
      /// last phases ends with the last value. For example, A204RepUserActType is first cleared to
      /// an empty string and then set to "A", so after the call it holds "A". Moving the clearing
      /// block after the defaults would wipe them out.
      /// </summary>
      public override void initialize( )
      {
         // Gx_mode starts empty, and this method never gives it another value, so any mode must be
         // set by the calls at the end or after initialize returns.
         Gx_mode = "";
         // Both end-of-transaction message fields start empty, so no text or code from an earlier
         // use of this instance is left over.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // Cleared like sMode124, sMode139 and sMode76 further down; none of the sMode fields gets
         // a non-empty value in this method.
         sMode30 = "";
         // RepGUID is only cleared here. The default block at the end replaces its Z, A and i
         // copies with gamgenerateguid results, so this empty string never survives the call.
         Z285RepGUID = "";
         A285RepGUID = "";
         // Each Rep value is kept as a Z and an A field, and this method always writes both side
         // by side. Apart from RepGUID, whose copies come from separate calls, both receive the
         // same value.
         Z200RepVer = "";
         A200RepVer = "";
         Z201RepUpg = "";
         A201RepUpg = "";
         // RepNameSpace and RepName start empty. Unlike RepUserIdentification or RepGenAud, the
         // default block gives them no later value, so empty is what they hold when initialize
         // returns.
         Z438RepNameSpace = "";
         A438RepNameSpace = "";
         Z446RepName = "";
         A446RepName = "";
         // RepDsc stays empty after initialize. The n225 flag arrays allocated below are separate
         // values that start false and do not change this string.
         Z225RepDsc = "";
         A225RepDsc = "";
         // Cleared here but overwritten with "namema" in the default block, so this empty value is
         // never what callers see.
         Z993RepUserIdentification = "";
         A993RepUserIdentification = "";
         // RepGenAud is cleared here and later set to "None". RepGenSesSta on the next pair
         // follows the same pattern and ends as "Minimum".
         Z206RepGenAud = "";
         A206RepGenAud = "";
         Z282RepGenSesSta = "";
         A282RepGenSesSta = "";
         Z204RepUserActType = "";
         A204RepUserActType = "";
         // RepUserRemMeType gets no default later, so it leaves initialize as an empty string,
         // while the activation type just above ends as "A".
         Z308RepUserRemMeType = "";
         A308RepUserRemMeType = "";
         // RepUserEmailSecAdm and RepAnoUserGUID (the next pair) both stay empty after initialize,
         // because the default block assigns neither.
         Z722RepUserEmailSecAdm = "";
         A722RepUserEmailSecAdm = "";
         Z366RepAnoUserGUID = "";
         A366RepAnoUserGUID = "";
         // Creation date and user are cleared here and cleared again at the very end of the
         // default block. After the call they therefore hold DateTime.MinValue and an empty
         // string.
         Z404RepCreDate = DateTime.MinValue;
         A404RepCreDate = DateTime.MinValue;
         Z405RepCreUser = "";
         A405RepCreUser = "";
         // RepUpdDate starts at DateTime.MinValue here, but the default block replaces its Z, A
         // and i copies with DateTimeUtil.Now(context). Unlike the creation date, the update date
         // therefore ends as the current time.
         Z406RepUpdDate = DateTime.MinValue;
         A406RepUpdDate = DateTime.MinValue;
         // RepUpdUser stays empty, because no later step in this method fills it.
         Z407RepUpdUser = "";
         A407RepUpdUser = "";
         // RepDefAutTypeName starts empty; the buffers that carry this column pair it with an n202
         // flag array.
         Z202RepDefAutTypeName = "";
         A202RepDefAutTypeName = "";
         // AV18Now gets DateTime.MinValue rather than the current time, and nothing in this method
         // refreshes it.
         AV18Now = (DateTime)(DateTime.MinValue);
         // AV19UserGUIDLoged and GXt_char1 on the next line start empty, so no value from a
         // previous use of the instance carries over.
         AV19UserGUIDLoged = "";
         GXt_char1 = "";
         // Buffers for statement BC000J14 start here. Each column gets its own one-element array.
         // Because an array is a reference object, whoever holds it can write element 0 and this
         // class sees the change through the field. String arrays are seeded with an empty string
         // instead of being left null. The same column layout recurs for BC000J8, BC000J9 and
         // BC000J46.
         BC000J14_A285RepGUID = new string[] {""} ;
         BC000J14_A200RepVer = new string[] {""} ;
         BC000J14_A201RepUpg = new string[] {""} ;
         BC000J14_A438RepNameSpace = new string[] {""} ;
         BC000J14_A446RepName = new string[] {""} ;
         BC000J14_A225RepDsc = new string[] {""} ;
         // Arrays prefixed n sit beside the value array with the same number (here n225 beside
         // A225RepDsc) and start false. Only some columns have such a companion: RepDsc,
         // RepUserEmailSecAdm, RepAnoUserGUID, RepDefRoleId, RepAnoUserSDRoleId, RepDefAutTypeName
         // and RepDefSecPolId.
         BC000J14_n225RepDsc = new bool[] {false} ;
         BC000J14_A993RepUserIdentification = new string[] {""} ;
         BC000J14_A908RepAllowOauthAccess = new bool[] {false} ;
         BC000J14_A206RepGenAud = new string[] {""} ;
         BC000J14_A282RepGenSesSta = new string[] {""} ;
         BC000J14_A738RepUserEmailUnique = new bool[] {false} ;
         BC000J14_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
         BC000J14_A204RepUserActType = new string[] {""} ;
         // Numeric buffers are written as new int[1] or new short[1] and rely on the language
         // default of 0. String buffers must be written as {""}, because a string array element
         // would otherwise start null.
         BC000J14_A205RepUserActTimeOut = new int[1] ;
         BC000J14_A308RepUserRemMeType = new string[] {""} ;
         BC000J14_A280RepUserRemMeTimeOut = new short[1] ;
         BC000J14_A501RepUserRecPwdKeyTimeOut = new int[1] ;
         BC000J14_A284RepUserChrMinLog = new short[1] ;
         BC000J14_A547RepUserAttLogLockUser = new short[1] ;
         BC000J14_A548RepUserAttLogLockSession = new short[1] ;
         BC000J14_A1038RepUserSessionCacheTimeout = new int[1] ;
         BC000J14_A722RepUserEmailSecAdm = new string[] {""} ;
         BC000J14_n722RepUserEmailSecAdm = new bool[] {false} ;
         BC000J14_A723RepUserTimeToUnblock = new int[1] ;
         BC000J14_A288RepCanRegUser = new bool[] {false} ;
         BC000J14_A309RepGiveAnoSes = new bool[] {false} ;
         BC000J14_A366RepAnoUserGUID = new string[] {""} ;
         BC000J14_n366RepAnoUserGUID = new bool[] {false} ;
         BC000J14_A519RepUserReqPwd = new bool[] {false} ;
         BC000J14_A520RepUserReqEmail = new bool[] {false} ;
         BC000J14_A521RepUserReqFirstName = new bool[] {false} ;
         BC000J14_A522RepUserReqLastName = new bool[] {false} ;
         BC000J14_A523RepUserReqBir = new bool[] {false} ;
         BC000J14_A524RepUserReqGen = new bool[] {false} ;
         BC000J14_A525RepUserReqPhone = new bool[] {false} ;
         BC000J14_A526RepUserReqAddress = new bool[] {false} ;
         BC000J14_A527RepUserReqCity = new bool[] {false} ;
         BC000J14_A528RepUserReqState = new bool[] {false} ;
         BC000J14_A529RepUserReqCountry = new bool[] {false} ;
         BC000J14_A530RepUserReqPostCode = new bool[] {false} ;
         BC000J14_A531RepUserReqLng = new bool[] {false} ;
         BC000J14_A532RepUserReqTimeZone = new bool[] {false} ;
         BC000J14_A533RepUserReqPhoto = new bool[] {false} ;
         // Date buffers are seeded with DateTime.MinValue, the same value the date fields
         // themselves get at the top of this method.
         BC000J14_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000J14_A405RepCreUser = new string[] {""} ;
         BC000J14_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000J14_A407RepUpdUser = new string[] {""} ;
         // RepId comes after the audit columns. In each full-row provider group below it is the
         // 49th of 57 entries: 48 entries from RepGUID through RepUpdUser, then RepId.
         BC000J14_A1RepId = new int[1] ;
         // Role ids are held in long[] buffers, whereas RepId and RepDefSecPolId use int[].
         BC000J14_A367RepDefRoleId = new long[1] ;
         BC000J14_n367RepDefRoleId = new bool[] {false} ;
         BC000J14_A1044RepAnoUserSDRoleId = new long[1] ;
         BC000J14_n1044RepAnoUserSDRoleId = new bool[] {false} ;
         BC000J14_A202RepDefAutTypeName = new string[] {""} ;
         BC000J14_n202RepDefAutTypeName = new bool[] {false} ;
         BC000J14_A208RepDefSecPolId = new int[1] ;
         BC000J14_n208RepDefSecPolId = new bool[] {false} ;
         // BC000J10 to BC000J13 each carry only RepId, so each of their provider groups has a
         // single entry.
         BC000J10_A1RepId = new int[1] ;
         BC000J11_A1RepId = new int[1] ;
         BC000J12_A1RepId = new int[1] ;
         BC000J13_A1RepId = new int[1] ;
         // BC000J15 carries only RepGUID, and BC000J16, two lines down, carries only RepId.
         BC000J15_A285RepGUID = new string[] {""} ;
         BC000J9_n446RepName = new bool[] {false} ;
         BC000J16_A1RepId = new int[1] ;
         // BC000J9 uses the same 57-column layout as BC000J14, and its provider group below lists
         // the arrays in that same order.
         BC000J9_A285RepGUID = new string[] {""} ;
         BC000J9_A200RepVer = new string[] {""} ;
         BC000J9_A201RepUpg = new string[] {""} ;
         BC000J9_A438RepNameSpace = new string[] {""} ;
         BC000J9_A446RepName = new string[] {""} ;
         BC000J9_A225RepDsc = new string[] {""} ;
         BC000J9_n225RepDsc = new bool[] {false} ;
         BC000J9_A993RepUserIdentification = new string[] {""} ;
         BC000J9_A908RepAllowOauthAccess = new bool[] {false} ;
         BC000J9_A206RepGenAud = new string[] {""} ;
         BC000J9_A282RepGenSesSta = new string[] {""} ;
         BC000J9_A738RepUserEmailUnique = new bool[] {false} ;
         BC000J9_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
         BC000J9_A204RepUserActType = new string[] {""} ;
         BC000J9_A205RepUserActTimeOut = new int[1] ;
         BC000J9_A308RepUserRemMeType = new string[] {""} ;
         BC000J9_A280RepUserRemMeTimeOut = new short[1] ;
         BC000J9_A501RepUserRecPwdKeyTimeOut = new int[1] ;
         BC000J9_A284RepUserChrMinLog = new short[1] ;
         BC000J9_A547RepUserAttLogLockUser = new short[1] ;
         BC000J9_A548RepUserAttLogLockSession = new short[1] ;
         BC000J9_A1038RepUserSessionCacheTimeout = new int[1] ;
         BC000J9_A722RepUserEmailSecAdm = new string[] {""} ;
         BC000J9_n722RepUserEmailSecAdm = new bool[] {false} ;
         BC000J9_A723RepUserTimeToUnblock = new int[1] ;
         BC000J9_A288RepCanRegUser = new bool[] {false} ;
         BC000J9_A309RepGiveAnoSes = new bool[] {false} ;
         BC000J9_A366RepAnoUserGUID = new string[] {""} ;
         BC000J9_n366RepAnoUserGUID = new bool[] {false} ;
         BC000J9_A519RepUserReqPwd = new bool[] {false} ;
         BC000J9_A520RepUserReqEmail = new bool[] {false} ;
         BC000J9_A521RepUserReqFirstName = new bool[] {false} ;
         BC000J9_A522RepUserReqLastName = new bool[] {false} ;
         BC000J9_A523RepUserReqBir = new bool[] {false} ;
         BC000J9_A524RepUserReqGen = new bool[] {false} ;
         BC000J9_A525RepUserReqPhone = new bool[] {false} ;
         BC000J9_A526RepUserReqAddress = new bool[] {false} ;
         BC000J9_A527RepUserReqCity = new bool[] {false} ;
         BC000J9_A528RepUserReqState = new bool[] {false} ;
         BC000J9_A529RepUserReqCountry = new bool[] {false} ;
         BC000J9_A530RepUserReqPostCode = new bool[] {false} ;
         BC000J9_A531RepUserReqLng = new bool[] {false} ;
         BC000J9_A532RepUserReqTimeZone = new bool[] {false} ;
         BC000J9_A533RepUserReqPhoto = new bool[] {false} ;
         BC000J9_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000J9_A405RepCreUser = new string[] {""} ;
         BC000J9_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000J9_A407RepUpdUser = new string[] {""} ;
         BC000J9_A1RepId = new int[1] ;
         BC000J9_A367RepDefRoleId = new long[1] ;
         BC000J9_n367RepDefRoleId = new bool[] {false} ;
         BC000J9_A1044RepAnoUserSDRoleId = new long[1] ;
         BC000J9_n1044RepAnoUserSDRoleId = new bool[] {false} ;
         BC000J9_A202RepDefAutTypeName = new string[] {""} ;
         BC000J9_n202RepDefAutTypeName = new bool[] {false} ;
         BC000J9_A208RepDefSecPolId = new int[1] ;
         BC000J9_n208RepDefSecPolId = new bool[] {false} ;
         // BC000J8 repeats the full repository layout. It sits at position 6 of the pr_default
         // list, right before BC000J9 at position 7.
         BC000J8_A285RepGUID = new string[] {""} ;
         BC000J8_A200RepVer = new string[] {""} ;
         BC000J8_A201RepUpg = new string[] {""} ;
         BC000J8_A438RepNameSpace = new string[] {""} ;
         BC000J8_A446RepName = new string[] {""} ;
         BC000J8_A225RepDsc = new string[] {""} ;
         BC000J8_n225RepDsc = new bool[] {false} ;
         BC000J8_A993RepUserIdentification = new string[] {""} ;
         BC000J8_A908RepAllowOauthAccess = new bool[] {false} ;
         BC000J8_A206RepGenAud = new string[] {""} ;
         BC000J8_A282RepGenSesSta = new string[] {""} ;
         BC000J8_A738RepUserEmailUnique = new bool[] {false} ;
         BC000J8_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
         BC000J8_A204RepUserActType = new string[] {""} ;
         BC000J8_A205RepUserActTimeOut = new int[1] ;
         BC000J8_A308RepUserRemMeType = new string[] {""} ;
         BC000J8_A280RepUserRemMeTimeOut = new short[1] ;
         BC000J8_A501RepUserRecPwdKeyTimeOut = new int[1] ;
         BC000J8_A284RepUserChrMinLog = new short[1] ;
         BC000J8_A547RepUserAttLogLockUser = new short[1] ;
         BC000J8_A548RepUserAttLogLockSession = new short[1] ;
         BC000J8_A1038RepUserSessionCacheTimeout = new int[1] ;
         BC000J8_A722RepUserEmailSecAdm = new string[] {""} ;
         BC000J8_n722RepUserEmailSecAdm = new bool[] {false} ;
         BC000J8_A723RepUserTimeToUnblock = new int[1] ;
         BC000J8_A288RepCanRegUser = new bool[] {false} ;
         BC000J8_A309RepGiveAnoSes = new bool[] {false} ;
         BC000J8_A366RepAnoUserGUID = new string[] {""} ;
         BC000J8_n366RepAnoUserGUID = new bool[] {false} ;
         BC000J8_A519RepUserReqPwd = new bool[] {false} ;
         BC000J8_A520RepUserReqEmail = new bool[] {false} ;
         BC000J8_A521RepUserReqFirstName = new bool[] {false} ;
         BC000J8_A522RepUserReqLastName = new bool[] {false} ;
         BC000J8_A523RepUserReqBir = new bool[] {false} ;
         BC000J8_A524RepUserReqGen = new bool[] {false} ;
         BC000J8_A525RepUserReqPhone = new bool[] {false} ;
         BC000J8_A526RepUserReqAddress = new bool[] {false} ;
         BC000J8_A527RepUserReqCity = new bool[] {false} ;
         BC000J8_A528RepUserReqState = new bool[] {false} ;
         BC000J8_A529RepUserReqCountry = new bool[] {false} ;
         BC000J8_A530RepUserReqPostCode = new bool[] {false} ;
         BC000J8_A531RepUserReqLng = new bool[] {false} ;
         BC000J8_A532RepUserReqTimeZone = new bool[] {false} ;
         BC000J8_A533RepUserReqPhoto = new bool[] {false} ;
         BC000J8_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000J8_A405RepCreUser = new string[] {""} ;
         BC000J8_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000J8_A407RepUpdUser = new string[] {""} ;
         BC000J8_A1RepId = new int[1] ;
         BC000J8_A367RepDefRoleId = new long[1] ;
         BC000J8_n367RepDefRoleId = new bool[] {false} ;
         BC000J8_A1044RepAnoUserSDRoleId = new long[1] ;
         BC000J8_n1044RepAnoUserSDRoleId = new bool[] {false} ;
         BC000J8_A202RepDefAutTypeName = new string[] {""} ;
         BC000J8_n202RepDefAutTypeName = new bool[] {false} ;
         BC000J8_A208RepDefSecPolId = new int[1] ;
         BC000J8_n208RepDefSecPolId = new bool[] {false} ;
         // From BC000J20 through BC000J45, each statement carries RepId plus the key columns of
         // one other record kind, such as session tokens, application ids or role ids. These
         // groups hold two to five arrays each.
         BC000J20_A1RepId = new int[1] ;
         BC000J20_A553SesHisToken = new string[] {""} ;
         BC000J20_A1126SesHisLogGuid = new string[] {""} ;
         // BC000J21 and BC000J43 both carry RepId and SesToken, followed by SesLogGuid in one and
         // SesAttUserLog in the other. BC000J20 and BC000J39 do the same with SesHisToken.
         BC000J21_A1RepId = new int[1] ;
         BC000J21_A276SesToken = new string[] {""} ;
         BC000J21_A1114SesLogGuid = new string[] {""} ;
         BC000J22_A1RepId = new int[1] ;
         BC000J22_A1103EveSusId = new string[] {""} ;
         BC000J23_A1RepId = new int[1] ;
         BC000J23_A261RepConName = new string[] {""} ;
         BC000J24_A1RepId = new int[1] ;
         BC000J24_A898AppAuthReqId = new string[] {""} ;
         BC000J25_A1RepId = new int[1] ;
         BC000J25_A131AppId = new long[1] ;
         BC000J25_A596AppPrmGUID = new string[] {""} ;
         BC000J25_A708AppPrmPropId = new string[] {""} ;
         BC000J25_A709AppPrmPropToken = new string[] {""} ;
         // BC000J25, BC000J26, BC000J27 and BC000J31 to BC000J36 all pair RepId with AppId, held
         // in a long buffer, before their own key columns.
         BC000J26_A1RepId = new int[1] ;
         BC000J26_A131AppId = new long[1] ;
         BC000J26_A596AppPrmGUID = new string[] {""} ;
         BC000J26_A878AppPrmLngId = new string[] {""} ;
         BC000J27_A1RepId = new int[1] ;
         BC000J27_A131AppId = new long[1] ;
         BC000J27_A880AppPrmTokenTypeGUID = new string[] {""} ;
         BC000J28_A1RepId = new int[1] ;
         BC000J28_A510CountryId = new string[] {""} ;
         BC000J29_A1RepId = new int[1] ;
         BC000J29_A754QstUserId = new int[1] ;
         // BC000J30 is the only group in this range that lists its other key, UserGUID, before
         // RepId, and its provider group keeps that order.
         BC000J30_A286UserGUID = new string[] {""} ;
         BC000J30_A1RepId = new int[1] ;
         BC000J31_A1RepId = new int[1] ;
         BC000J31_A131AppId = new long[1] ;
         BC000J31_A576AppEnvId = new long[1] ;
         BC000J31_A716AppEnvLngId = new string[] {""} ;
         BC000J32_A1RepId = new int[1] ;
         BC000J32_A131AppId = new long[1] ;
         BC000J32_A345AppPropId = new string[] {""} ;
         BC000J32_A699AppPropToken = new string[] {""} ;
         BC000J33_A1RepId = new int[1] ;
         BC000J33_A131AppId = new long[1] ;
         BC000J33_A604AppMnuId = new long[1] ;
         BC000J33_A614AppMnuOptId = new long[1] ;
         BC000J34_A1RepId = new int[1] ;
         BC000J34_A131AppId = new long[1] ;
         BC000J34_A604AppMnuId = new long[1] ;
         BC000J34_A692AppMnuLngId = new string[] {""} ;
         BC000J35_A1RepId = new int[1] ;
         BC000J35_A131AppId = new long[1] ;
         BC000J35_A677AppNumId = new string[] {""} ;
         BC000J36_A1RepId = new int[1] ;
         BC000J36_A131AppId = new long[1] ;
         BC000J36_A671AppPrmMemPrmParent = new string[] {""} ;
         BC000J36_A672AppPrmMemPrmChild = new string[] {""} ;
         // BC000J37 and BC000J38 carry RepId with one key each: AppTypeId as long and AudId as
         // int.
         BC000J37_A1RepId = new int[1] ;
         BC000J37_A328AppTypeId = new long[1] ;
         BC000J38_A1RepId = new int[1] ;
         BC000J38_A647AudId = new int[1] ;
         BC000J39_A1RepId = new int[1] ;
         BC000J39_A553SesHisToken = new string[] {""} ;
         BC000J39_A568SesHisAttUserLog = new string[] {""} ;
         BC000J40_A1RepId = new int[1] ;
         BC000J40_A487AppRoleAppId = new long[1] ;
         BC000J40_A488AppRoleRoleId = new long[1] ;
         BC000J41_A1RepId = new int[1] ;
         BC000J41_A16SecPolId = new int[1] ;
         BC000J42_A1RepId = new int[1] ;
         BC000J42_A344AutTypeName = new string[] {""} ;
         BC000J43_A1RepId = new int[1] ;
         BC000J43_A276SesToken = new string[] {""} ;
         BC000J43_A95SesAttUserLog = new string[] {""} ;
         // BC000J44 pairs RepId with a parent and a child role id, and BC000J45 with a single
         // RoleId; all of these role ids are long.
         BC000J44_A1RepId = new int[1] ;
         BC000J44_A18RoleMemRoleParent = new long[1] ;
         BC000J44_A19RoleMemRoleChild = new long[1] ;
         BC000J45_A1RepId = new int[1] ;
         BC000J45_A2RoleId = new long[1] ;
         // BC000J46 is the fourth copy of the 57-column repository layout and sits at position 44
         // of the pr_default list.
         BC000J46_A285RepGUID = new string[] {""} ;
         BC000J46_A200RepVer = new string[] {""} ;
         BC000J46_A201RepUpg = new string[] {""} ;
         BC000J46_A438RepNameSpace = new string[] {""} ;
         BC000J46_A446RepName = new string[] {""} ;
         BC000J46_A225RepDsc = new string[] {""} ;
         BC000J46_n225RepDsc = new bool[] {false} ;
         BC000J46_A993RepUserIdentification = new string[] {""} ;
         BC000J46_A908RepAllowOauthAccess = new bool[] {false} ;
         BC000J46_A206RepGenAud = new string[] {""} ;
         BC000J46_A282RepGenSesSta = new string[] {""} ;
         BC000J46_A738RepUserEmailUnique = new bool[] {false} ;
         BC000J46_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
         BC000J46_A204RepUserActType = new string[] {""} ;
         BC000J46_A205RepUserActTimeOut = new int[1] ;
         BC000J46_A308RepUserRemMeType = new string[] {""} ;
         BC000J46_A280RepUserRemMeTimeOut = new short[1] ;
         BC000J46_A501RepUserRecPwdKeyTimeOut = new int[1] ;
         BC000J46_A284RepUserChrMinLog = new short[1] ;
         BC000J46_A547RepUserAttLogLockUser = new short[1] ;
         BC000J46_A548RepUserAttLogLockSession = new short[1] ;
         BC000J46_A1038RepUserSessionCacheTimeout = new int[1] ;
         BC000J46_A722RepUserEmailSecAdm = new string[] {""} ;
         BC000J46_n722RepUserEmailSecAdm = new bool[] {false} ;
         BC000J46_A723RepUserTimeToUnblock = new int[1] ;
         BC000J46_A288RepCanRegUser = new bool[] {false} ;
         BC000J46_A309RepGiveAnoSes = new bool[] {false} ;
         BC000J46_A366RepAnoUserGUID = new string[] {""} ;
         BC000J46_n366RepAnoUserGUID = new bool[] {false} ;
         BC000J46_A519RepUserReqPwd = new bool[] {false} ;
         BC000J46_A520RepUserReqEmail = new bool[] {false} ;
         BC000J46_A521RepUserReqFirstName = new bool[] {false} ;
         BC000J46_A522RepUserReqLastName = new bool[] {false} ;
         BC000J46_A523RepUserReqBir = new bool[] {false} ;
         BC000J46_A524RepUserReqGen = new bool[] {false} ;
         BC000J46_A525RepUserReqPhone = new bool[] {false} ;
         BC000J46_A526RepUserReqAddress = new bool[] {false} ;
         BC000J46_A527RepUserReqCity = new bool[] {false} ;
         BC000J46_A528RepUserReqState = new bool[] {false} ;
         BC000J46_A529RepUserReqCountry = new bool[] {false} ;
         BC000J46_A530RepUserReqPostCode = new bool[] {false} ;
         BC000J46_A531RepUserReqLng = new bool[] {false} ;
         BC000J46_A532RepUserReqTimeZone = new bool[] {false} ;
         BC000J46_A533RepUserReqPhoto = new bool[] {false} ;
         BC000J46_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000J46_A405RepCreUser = new string[] {""} ;
         BC000J46_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000J46_A407RepUpdUser = new string[] {""} ;
         BC000J46_A1RepId = new int[1] ;
         BC000J46_A367RepDefRoleId = new long[1] ;
         BC000J46_n367RepDefRoleId = new bool[] {false} ;
         BC000J46_A1044RepAnoUserSDRoleId = new long[1] ;
         BC000J46_n1044RepAnoUserSDRoleId = new bool[] {false} ;
         BC000J46_A202RepDefAutTypeName = new string[] {""} ;
         BC000J46_n202RepDefAutTypeName = new bool[] {false} ;
         BC000J46_A208RepDefSecPolId = new int[1] ;
         BC000J46_n208RepDefSecPolId = new bool[] {false} ;
         // RepNameLng, RepDscLng and their key RepLngId start empty as Z and A pairs; no later
         // step in this method gives them defaults.
         Z681RepNameLng = "";
         A681RepNameLng = "";
         Z682RepDscLng = "";
         A682RepDscLng = "";
         Z680RepLngId = "";
         A680RepLngId = "";
         // BC000J47, BC000J7, BC000J6 and BC000J52 share one six-column layout: RepLngId,
         // RepNameLng with its n681 flag, RepDscLng with its n682 flag, and RepId.
         BC000J47_A680RepLngId = new string[] {""} ;
         BC000J47_A681RepNameLng = new string[] {""} ;
         BC000J47_n681RepNameLng = new bool[] {false} ;
         BC000J47_A682RepDscLng = new string[] {""} ;
         BC000J47_n682RepDscLng = new bool[] {false} ;
         BC000J47_A1RepId = new int[1] ;
         // BC000J48 carries just the two key columns, RepId and RepLngId, in that order.
         BC000J48_A1RepId = new int[1] ;
         BC000J48_A680RepLngId = new string[] {""} ;
         BC000J7_A680RepLngId = new string[] {""} ;
         BC000J7_A681RepNameLng = new string[] {""} ;
         BC000J7_n681RepNameLng = new bool[] {false} ;
         BC000J7_A682RepDscLng = new string[] {""} ;
         BC000J7_n682RepDscLng = new bool[] {false} ;
         BC000J7_A1RepId = new int[1] ;
         // sMode124 sits among the language buffers and, like the other sMode fields, starts
         // empty.
         sMode124 = "";
         BC000J6_A680RepLngId = new string[] {""} ;
         BC000J6_A681RepNameLng = new string[] {""} ;
         BC000J6_n681RepNameLng = new bool[] {false} ;
         BC000J6_A682RepDscLng = new string[] {""} ;
         BC000J6_n682RepDscLng = new bool[] {false} ;
         BC000J6_A1RepId = new int[1] ;
         BC000J52_A680RepLngId = new string[] {""} ;
         BC000J52_A681RepNameLng = new string[] {""} ;
         BC000J52_n681RepNameLng = new bool[] {false} ;
         BC000J52_A682RepDscLng = new string[] {""} ;
         BC000J52_n682RepDscLng = new bool[] {false} ;
         BC000J52_A1RepId = new int[1] ;
         // RepPropVal, RepPropId and RepPropToken are cleared as Z and A pairs, and no default is
         // written for them later.
         Z227RepPropVal = "";
         A227RepPropVal = "";
         Z226RepPropId = "";
         A226RepPropId = "";
         Z700RepPropToken = "";
         A700RepPropToken = "";
         // BC000J53, BC000J5, BC000J4 and BC000J58 share a five-column layout: RepPropId,
         // RepPropToken, RepPropVal with its n227 flag, and RepId.
         BC000J53_A226RepPropId = new string[] {""} ;
         BC000J53_A700RepPropToken = new string[] {""} ;
         BC000J53_A227RepPropVal = new string[] {""} ;
         BC000J53_n227RepPropVal = new bool[] {false} ;
         BC000J53_A1RepId = new int[1] ;
         // BC000J54 holds only the key columns RepId, RepPropId and RepPropToken.
         BC000J54_A1RepId = new int[1] ;
         BC000J54_A226RepPropId = new string[] {""} ;
         BC000J54_A700RepPropToken = new string[] {""} ;
         BC000J5_A226RepPropId = new string[] {""} ;
         BC000J5_A700RepPropToken = new string[] {""} ;
         BC000J5_A227RepPropVal = new string[] {""} ;
         BC000J5_n227RepPropVal = new bool[] {false} ;
         BC000J5_A1RepId = new int[1] ;
         sMode139 = "";
         BC000J4_A226RepPropId = new string[] {""} ;
         BC000J4_A700RepPropToken = new string[] {""} ;
         BC000J4_A227RepPropVal = new string[] {""} ;
         BC000J4_n227RepPropVal = new bool[] {false} ;
         BC000J4_A1RepId = new int[1] ;
         BC000J58_A226RepPropId = new string[] {""} ;
         BC000J58_A700RepPropToken = new string[] {""} ;
         BC000J58_A227RepPropVal = new string[] {""} ;
         BC000J58_n227RepPropVal = new bool[] {false} ;
         BC000J58_A1RepId = new int[1] ;
         // RepNumDate starts at DateTime.MinValue and RepNumId starts empty. RepNumLast has a long
         // buffer but no Z or A reset in this method.
         Z365RepNumDate = DateTime.MinValue;
         A365RepNumDate = DateTime.MinValue;
         Z363RepNumId = "";
         A363RepNumId = "";
         // BC000J59, BC000J3, BC000J2 and BC000J64 share a four-column layout: RepNumId,
         // RepNumLast, RepNumDate and RepId. BC000J60 holds only RepId and RepNumId.
         BC000J59_A363RepNumId = new string[] {""} ;
         BC000J59_A364RepNumLast = new long[1] ;
         BC000J59_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
         BC000J59_A1RepId = new int[1] ;
         BC000J60_A1RepId = new int[1] ;
         BC000J60_A363RepNumId = new string[] {""} ;
         BC000J3_A363RepNumId = new string[] {""} ;
         BC000J3_A364RepNumLast = new long[1] ;
         BC000J3_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
         BC000J3_A1RepId = new int[1] ;
         sMode76 = "";
         BC000J2_A363RepNumId = new string[] {""} ;
         BC000J2_A364RepNumLast = new long[1] ;
         BC000J2_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
         BC000J2_A1RepId = new int[1] ;
         BC000J64_A363RepNumId = new string[] {""} ;
         BC000J64_A364RepNumLast = new long[1] ;
         BC000J64_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
         BC000J64_A1RepId = new int[1] ;
         // The i-prefixed copies cleared here all receive a default below, where each i value is
         // written together with its Z and A partners.
         i406RepUpdDate = DateTime.MinValue;
         i204RepUserActType = "";
         i282RepGenSesSta = "";
         i405RepCreUser = "";
         i404RepCreDate = DateTime.MinValue;
         i285RepGUID = "";
         i993RepUserIdentification = "";
         i206RepGenAud = "";
         // Two new msglist objects are created on every call, so messages gathered before
         // initialize are not kept in BackMsgLst or LclMsgLst.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // pr_gam is built with an empty buffer list, so none of the arrays above is passed to it;
         // every buffer group goes to pr_default instead.
         pr_gam = new DataStoreProvider(context, new repository_bc__gam(),
             new Object[][] {
             }
         );
         // The outer array is positional: group k holds the buffers of statement BC000J(k+2). So
         // BC000J2 is at position 0, BC000J8 at 6 and BC000J64 at 62. Empty groups hold the places
         // of BC000J17 to 19, 49 to 51, 55 to 57 and 61 to 63, which have no buffers here. Adding
         // or dropping a group shifts every later position by one.
         pr_default = new DataStoreProvider(context, new repository_bc__default(),
             new Object[][] {
             new Object[] {BC000J2_A363RepNumId, BC000J2_A364RepNumLast, BC000J2_A365RepNumDate, BC000J2_A1RepId
             }
             , new Object[] {
             BC000J3_A363RepNumId, BC000J3_A364RepNumLast, BC000J3_A365RepNumDate, BC000J3_A1RepId
             }
             , new Object[] {
             BC000J4_A226RepPropId, BC000J4_A700RepPropToken, BC000J4_A227RepPropVal, BC000J4_n227RepPropVal, BC000J4_A1RepId
             }
             , new Object[] {
             BC000J5_A226RepPropId, BC000J5_A700RepPropToken, BC000J5_A227RepPropVal, BC000J5_n227RepPropVal, BC000J5_A1RepId
             }
             , new Object[] {
             BC000J6_A680RepLngId, BC000J6_A681RepNameLng, BC000J6_n681RepNameLng, BC000J6_A682RepDscLng, BC000J6_n682RepDscLng, BC000J6_A1RepId
             }
             , new Object[] {
             BC000J7_A680RepLngId, BC000J7_A681RepNameLng, BC000J7_n681RepNameLng, BC000J7_A682RepDscLng, BC000J7_n682RepDscLng, BC000J7_A1RepId
             }
             , new Object[] {
             BC000J8_A285RepGUID, BC000J8_A200RepVer, BC000J8_A201RepUpg, BC000J8_A438RepNameSpace, BC000J8_A446RepName, BC000J8_A225RepDsc, BC000J8_n225RepDsc, BC000J8_A993RepUserIdentification, BC000J8_A908RepAllowOauthAccess, BC000J8_A206RepGenAud,
             BC000J8_A282RepGenSesSta, BC000J8_A738RepUserEmailUnique, BC000J8_A994RepKeepSesOnlyOriIP, BC000J8_A204RepUserActType, BC000J8_A205RepUserActTimeOut, BC000J8_A308RepUserRemMeType, BC000J8_A280RepUserRemMeTimeOut, BC000J8_A501RepUserRecPwdKeyTimeOut, BC000J8_A284RepUserChrMinLog, BC000J8_A547RepUserAttLogLockUser,
             BC000J8_A548RepUserAttLogLockSession, BC000J8_A1038RepUserSessionCacheTimeout, BC000J8_A722RepUserEmailSecAdm, BC000J8_n722RepUserEmailSecAdm, BC000J8_A723RepUserTimeToUnblock, BC000J8_A288RepCanRegUser, BC000J8_A309RepGiveAnoSes, BC000J8_A366RepAnoUserGUID, BC000J8_n366RepAnoUserGUID, BC000J8_A519RepUserReqPwd,
             BC000J8_A520RepUserReqEmail, BC000J8_A521RepUserReqFirstName, BC000J8_A522RepUserReqLastName, BC000J8_A523RepUserReqBir, BC000J8_A524RepUserReqGen, BC000J8_A525RepUserReqPhone, BC000J8_A526RepUserReqAddress, BC000J8_A527RepUserReqCity, BC000J8_A528RepUserReqState, BC000J8_A529RepUserReqCountry,
             BC000J8_A530RepUserReqPostCode, BC000J8_A531RepUserReqLng, BC000J8_A532RepUserReqTimeZone, BC000J8_A533RepUserReqPhoto, BC000J8_A404RepCreDate, BC000J8_A405RepCreUser, BC000J8_A406RepUpdDate, BC000J8_A407RepUpdUser, BC000J8_A1RepId, BC000J8_A367RepDefRoleId,
             BC000J8_n367RepDefRoleId, BC000J8_A1044RepAnoUserSDRoleId, BC000J8_n1044RepAnoUserSDRoleId, BC000J8_A202RepDefAutTypeName, BC000J8_n202RepDefAutTypeName, BC000J8_A208RepDefSecPolId, BC000J8_n208RepDefSecPolId
             }
             , new Object[] {
             BC000J9_A285RepGUID, BC000J9_A200RepVer, BC000J9_A201RepUpg, BC000J9_A438RepNameSpace, BC000J9_A446RepName, BC000J9_A225RepDsc, BC000J9_n225RepDsc, BC000J9_A993RepUserIdentification, BC000J9_A908RepAllowOauthAccess, BC000J9_A206RepGenAud,
             BC000J9_A282RepGenSesSta, BC000J9_A738RepUserEmailUnique, BC000J9_A994RepKeepSesOnlyOriIP, BC000J9_A204RepUserActType, BC000J9_A205RepUserActTimeOut, BC000J9_A308RepUserRemMeType, BC000J9_A280RepUserRemMeTimeOut, BC000J9_A501RepUserRecPwdKeyTimeOut, BC000J9_A284RepUserChrMinLog, BC000J9_A547RepUserAttLogLockUser,
             BC000J9_A548RepUserAttLogLockSession, BC000J9_A1038RepUserSessionCacheTimeout, BC000J9_A722RepUserEmailSecAdm, BC000J9_n722RepUserEmailSecAdm, BC000J9_A723RepUserTimeToUnblock, BC000J9_A288RepCanRegUser, BC000J9_A309RepGiveAnoSes, BC000J9_A366RepAnoUserGUID, BC000J9_n366RepAnoUserGUID, BC000J9_A519RepUserReqPwd,
             BC000J9_A520RepUserReqEmail, BC000J9_A521RepUserReqFirstName, BC000J9_A522RepUserReqLastName, BC000J9_A523RepUserReqBir, BC000J9_A524RepUserReqGen, BC000J9_A525RepUserReqPhone, BC000J9_A526RepUserReqAddress, BC000J9_A527RepUserReqCity, BC000J9_A528RepUserReqState, BC000J9_A529RepUserReqCountry,
             BC000J9_A530RepUserReqPostCode, BC000J9_A531RepUserReqLng, BC000J9_A532RepUserReqTimeZone, BC000J9_A533RepUserReqPhoto, BC000J9_A404RepCreDate, BC000J9_A405RepCreUser, BC000J9_A406RepUpdDate, BC000J9_A407RepUpdUser, BC000J9_A1RepId, BC000J9_A367RepDefRoleId,
             BC000J9_n367RepDefRoleId, BC000J9_A1044RepAnoUserSDRoleId, BC000J9_n1044RepAnoUserSDRoleId, BC000J9_A202RepDefAutTypeName, BC000J9_n202RepDefAutTypeName, BC000J9_A208RepDefSecPolId, BC000J9_n208RepDefSecPolId
             }
             , new Object[] {
             BC000J10_A1RepId
             }
             , new Object[] {
             BC000J11_A1RepId
             }
             , new Object[] {
             BC000J12_A1RepId
             }
             , new Object[] {
             BC000J13_A1RepId
             }
             , new Object[] {
             BC000J14_A285RepGUID, BC000J14_A200RepVer, BC000J14_A201RepUpg, BC000J14_A438RepNameSpace, BC000J14_A446RepName, BC000J14_A225RepDsc, BC000J14_n225RepDsc, BC000J14_A993RepUserIdentification, BC000J14_A908RepAllowOauthAccess, BC000J14_A206RepGenAud,
             BC000J14_A282RepGenSesSta, BC000J14_A738RepUserEmailUnique, BC000J14_A994RepKeepSesOnlyOriIP, BC000J14_A204RepUserActType, BC000J14_A205RepUserActTimeOut, BC000J14_A308RepUserRemMeType, BC000J14_A280RepUserRemMeTimeOut, BC000J14_A501RepUserRecPwdKeyTimeOut, BC000J14_A284RepUserChrMinLog, BC000J14_A547RepUserAttLogLockUser,
             BC000J14_A548RepUserAttLogLockSession, BC000J14_A1038RepUserSessionCacheTimeout, BC000J14_A722RepUserEmailSecAdm, BC000J14_n722RepUserEmailSecAdm, BC000J14_A723RepUserTimeToUnblock, BC000J14_A288RepCanRegUser, BC000J14_A309RepGiveAnoSes, BC000J14_A366RepAnoUserGUID, BC000J14_n366RepAnoUserGUID, BC000J14_A519RepUserReqPwd,
             BC000J14_A520RepUserReqEmail, BC000J14_A521RepUserReqFirstName, BC000J14_A522RepUserReqLastName, BC000J14_A523RepUserReqBir, BC000J14_A524RepUserReqGen, BC000J14_A525RepUserReqPhone, BC000J14_A526RepUserReqAddress, BC000J14_A527RepUserReqCity, BC000J14_A528RepUserReqState, BC000J14_A529RepUserReqCountry,
             BC000J14_A530RepUserReqPostCode, BC000J14_A531RepUserReqLng, BC000J14_A532RepUserReqTimeZone, BC000J14_A533RepUserReqPhoto, BC000J14_A404RepCreDate, BC000J14_A405RepCreUser, BC000J14_A406RepUpdDate, BC000J14_A407RepUpdUser, BC000J14_A1RepId, BC000J14_A367RepDefRoleId,
             BC000J14_n367RepDefRoleId, BC000J14_A1044RepAnoUserSDRoleId, BC000J14_n1044RepAnoUserSDRoleId, BC000J14_A202RepDefAutTypeName, BC000J14_n202RepDefAutTypeName, BC000J14_A208RepDefSecPolId, BC000J14_n208RepDefSecPolId
             }
             , new Object[] {
             BC000J15_A285RepGUID
             }
             , new Object[] {
             BC000J16_A1RepId
             }
             , new Object[] {
            }
             , new Object[] {
            }
             , new Object[] {
            }
             , new Object[] {
             BC000J20_A1RepId, BC000J20_A553SesHisToken, BC000J20_A1126SesHisLogGuid
             }
             , new Object[] {
             BC000J21_A1RepId, BC000J21_A276SesToken, BC000J21_A1114SesLogGuid
             }
             , new Object[] {
             BC000J22_A1RepId, BC000J22_A1103EveSusId
             }
             , new Object[] {
             BC000J23_A1RepId, BC000J23_A261RepConName
             }
             , new Object[] {
             BC000J24_A1RepId, BC000J24_A898AppAuthReqId
             }
             , new Object[] {
             BC000J25_A1RepId, BC000J25_A131AppId, BC000J25_A596AppPrmGUID, BC000J25_A708AppPrmPropId, BC000J25_A709AppPrmPropToken
             }
             , new Object[] {
             BC000J26_A1RepId, BC000J26_A131AppId, BC000J26_A596AppPrmGUID, BC000J26_A878AppPrmLngId
             }
             , new Object[] {
             BC000J27_A1RepId, BC000J27_A131AppId, BC000J27_A880AppPrmTokenTypeGUID
             }
             , new Object[] {
             BC000J28_A1RepId, BC000J28_A510CountryId
             }
             , new Object[] {
             BC000J29_A1RepId, BC000J29_A754QstUserId
             }
             , new Object[] {
             BC000J30_A286UserGUID, BC000J30_A1RepId
             }
             , new Object[] {
             BC000J31_A1RepId, BC000J31_A131AppId, BC000J31_A576AppEnvId, BC000J31_A716AppEnvLngId
             }
             , new Object[] {
             BC000J32_A1RepId, BC000J32_A131AppId, BC000J32_A345AppPropId, BC000J32_A699AppPropToken
             }
             , new Object[] {
             BC000J33_A1RepId, BC000J33_A131AppId, BC000J33_A604AppMnuId, BC000J33_A614AppMnuOptId
             }
             , new Object[] {
             BC000J34_A1RepId, BC000J34_A131AppId, BC000J34_A604AppMnuId, BC000J34_A692AppMnuLngId
             }
             , new Object[] {
             BC000J35_A1RepId, BC000J35_A131AppId, BC000J35_A677AppNumId
             }
             , new Object[] {
             BC000J36_A1RepId, BC000J36_A131AppId, BC000J36_A671AppPrmMemPrmParent, BC000J36_A672AppPrmMemPrmChild
             }
             , new Object[] {
             BC000J37_A1RepId, BC000J37_A328AppTypeId
             }
             , new Object[] {
             BC000J38_A1RepId, BC000J38_A647AudId
             }
             , new Object[] {
             BC000J39_A1RepId, BC000J39_A553SesHisToken, BC000J39_A568SesHisAttUserLog
             }
             , new Object[] {
             BC000J40_A1RepId, BC000J40_A487AppRoleAppId, BC000J40_A488AppRoleRoleId
             }
             , new Object[] {
             BC000J41_A1RepId, BC000J41_A16SecPolId
             }
             , new Object[] {
             BC000J42_A1RepId, BC000J42_A344AutTypeName
             }
             , new Object[] {
             BC000J43_A1RepId, BC000J43_A276SesToken, BC000J43_A95SesAttUserLog
             }
             , new Object[] {
             BC000J44_A1RepId, BC000J44_A18RoleMemRoleParent, BC000J44_A19RoleMemRoleChild
             }
             , new Object[] {
             BC000J45_A1RepId, BC000J45_A2RoleId
             }
             , new Object[] {
             BC000J46_A285RepGUID, BC000J46_A200RepVer, BC000J46_A201RepUpg, BC000J46_A438RepNameSpace, BC000J46_A446RepName, BC000J46_A225RepDsc, BC000J46_n225RepDsc, BC000J46_A993RepUserIdentification, BC000J46_A908RepAllowOauthAccess, BC000J46_A206RepGenAud,
             BC000J46_A282RepGenSesSta, BC000J46_A738RepUserEmailUnique, BC000J46_A994RepKeepSesOnlyOriIP, BC000J46_A204RepUserActType, BC000J46_A205RepUserActTimeOut, BC000J46_A308RepUserRemMeType, BC000J46_A280RepUserRemMeTimeOut, BC000J46_A501RepUserRecPwdKeyTimeOut, BC000J46_A284RepUserChrMinLog, BC000J46_A547RepUserAttLogLockUser,
             BC000J46_A548RepUserAttLogLockSession, BC000J46_A1038RepUserSessionCacheTimeout, BC000J46_A722RepUserEmailSecAdm, BC000J46_n722RepUserEmailSecAdm, BC000J46_A723RepUserTimeToUnblock, BC000J46_A288RepCanRegUser, BC000J46_A309RepGiveAnoSes, BC000J46_A366RepAnoUserGUID, BC000J46_n366RepAnoUserGUID, BC000J46_A519RepUserReqPwd,
             BC000J46_A520RepUserReqEmail, BC000J46_A521RepUserReqFirstName, BC000J46_A522RepUserReqLastName, BC000J46_A523RepUserReqBir, BC000J46_A524RepUserReqGen, BC000J46_A525RepUserReqPhone, BC000J46_A526RepUserReqAddress, BC000J46_A527RepUserReqCity, BC000J46_A528RepUserReqState, BC000J46_A529RepUserReqCountry,
             BC000J46_A530RepUserReqPostCode, BC000J46_A531RepUserReqLng, BC000J46_A532RepUserReqTimeZone, BC000J46_A533RepUserReqPhoto, BC000J46_A404RepCreDate, BC000J46_A405RepCreUser, BC000J46_A406RepUpdDate, BC000J46_A407RepUpdUser, BC000J46_A1RepId, BC000J46_A367RepDefRoleId,
             BC000J46_n367RepDefRoleId, BC000J46_A1044RepAnoUserSDRoleId, BC000J46_n1044RepAnoUserSDRoleId, BC000J46_A202RepDefAutTypeName, BC000J46_n202RepDefAutTypeName, BC000J46_A208RepDefSecPolId, BC000J46_n208RepDefSecPolId
             }
             , new Object[] {
             BC000J47_A680RepLngId, BC000J47_A681RepNameLng, BC000J47_n681RepNameLng, BC000J47_A682RepDscLng, BC000J47_n682RepDscLng, BC000J47_A1RepId
             }
             , new Object[] {
             BC000J48_A1RepId, BC000J48_A680RepLngId
             }
             , new Object[] {
            }
             , new Object[] {
            }
             , new Object[] {
            }
             , new Object[] {
             BC000J52_A680RepLngId, BC000J52_A681RepNameLng, BC000J52_n681RepNameLng, BC000J52_A682RepDscLng, BC000J52_n682RepDscLng, BC000J52_A1RepId
             }
             , new Object[] {
             BC000J53_A226RepPropId, BC000J53_A700RepPropToken, BC000J53_A227RepPropVal, BC000J53_n227RepPropVal, BC000J53_A1RepId
             }
             , new Object[] {
             BC000J54_A1RepId, BC000J54_A226RepPropId, BC000J54_A700RepPropToken
             }
             , new Object[] {
            }
             , new Object[] {
            }
             , new Object[] {
            }
             , new Object[] {
             BC000J58_A226RepPropId, BC000J58_A700RepPropToken, BC000J58_A227RepPropVal, BC000J58_n227RepPropVal, BC000J58_A1RepId
             }
             , new Object[] {
             BC000J59_A363RepNumId, BC000J59_A364RepNumLast, BC000J59_A365RepNumDate, BC000J59_A1RepId
             }
             , new Object[] {
             BC000J60_A1RepId, BC000J60_A363RepNumId
             }
             , new Object[] {
            }
             , new Object[] {
            }
             , new Object[] {
            }
             , new Object[] {
             BC000J64_A363RepNumId, BC000J64_A364RepNumLast, BC000J64_A365RepNumDate, BC000J64_A1RepId
             }
             }
         );
         // Each of the three update-date copies gets its own call to DateTimeUtil.Now(context),
         // replacing the DateTime.MinValue written earlier.
         Z406RepUpdDate = DateTimeUtil.Now( context);
         A406RepUpdDate = DateTimeUtil.Now( context);
         i406RepUpdDate = DateTimeUtil.Now( context);
         // From here on, each default is written three times, to the Z, A and i copies. The
         // required-field flags for photo, time zone, language, postcode, country, state, city,
         // address, phone, gender and birth date all default to false.
         Z533RepUserReqPhoto = false;
         A533RepUserReqPhoto = false;
         i533RepUserReqPhoto = false;
         Z532RepUserReqTimeZone = false;
         A532RepUserReqTimeZone = false;
         i532RepUserReqTimeZone = false;
         Z531RepUserReqLng = false;
         A531RepUserReqLng = false;
         i531RepUserReqLng = false;
         Z530RepUserReqPostCode = false;
         A530RepUserReqPostCode = false;
         i530RepUserReqPostCode = false;
         Z529RepUserReqCountry = false;
         A529RepUserReqCountry = false;
         i529RepUserReqCountry = false;
         Z528RepUserReqState = false;
         A528RepUserReqState = false;
         i528RepUserReqState = false;
         Z527RepUserReqCity = false;
         A527RepUserReqCity = false;
         i527RepUserReqCity = false;
         Z526RepUserReqAddress = false;
         A526RepUserReqAddress = false;
         i526RepUserReqAddress = false;
         Z525RepUserReqPhone = false;
         A525RepUserReqPhone = false;
         i525RepUserReqPhone = false;
         Z524RepUserReqGen = false;
         A524RepUserReqGen = false;
         i524RepUserReqGen = false;
         Z523RepUserReqBir = false;
         A523RepUserReqBir = false;
         i523RepUserReqBir = false;
         // Numeric defaults: RepUserSessionCacheTimeout 60, RepUserRecPwdKeyTimeOut 120 and
         // RepUserActTimeOut 36. All three have int[] buffers on the read side.
         Z1038RepUserSessionCacheTimeout = 60;
         A1038RepUserSessionCacheTimeout = 60;
         i1038RepUserSessionCacheTimeout = 60;
         Z501RepUserRecPwdKeyTimeOut = 120;
         A501RepUserRecPwdKeyTimeOut = 120;
         i501RepUserRecPwdKeyTimeOut = 120;
         Z205RepUserActTimeOut = 36;
         A205RepUserActTimeOut = 36;
         i205RepUserActTimeOut = 36;
         // The activation type defaults to "A", replacing the empty string set at the top.
         Z204RepUserActType = "A";
         A204RepUserActType = "A";
         i204RepUserActType = "A";
         // RepKeepSesOnlyOriIP defaults to false, matching the false seed of its buffers.
         Z994RepKeepSesOnlyOriIP = false;
         A994RepKeepSesOnlyOriIP = false;
         i994RepKeepSesOnlyOriIP = false;
         // RepGenSesSta defaults to "Minimum", overriding the earlier empty string.
         Z282RepGenSesSta = "Minimum";
         A282RepGenSesSta = "Minimum";
         i282RepGenSesSta = "Minimum";
         // Four flags default to true: RepAllowOauthAccess here, RepUserReqEmail, RepUserReqPwd
         // and RepUserEmailUnique. Every other flag set in this block is false.
         Z908RepAllowOauthAccess = true;
         A908RepAllowOauthAccess = true;
         i908RepAllowOauthAccess = true;
         Z206RepGenAud = "None";
         A206RepGenAud = "None";
         i206RepGenAud = "None";
         Z206RepGenAud = "None";
         A206RepGenAud = "None";
         i206RepGenAud = "None";
         // Last and first name are not required by default, while e-mail and password, the next
         // two triples, are.
         Z522RepUserReqLastName = false;
         A522RepUserReqLastName = false;
         i522RepUserReqLastName = false;
         Z521RepUserReqFirstName = false;
         A521RepUserReqFirstName = false;
         i521RepUserReqFirstName = false;
         Z520RepUserReqEmail = true;
         A520RepUserReqEmail = true;
         i520RepUserReqEmail = true;
         Z519RepUserReqPwd = true;
         A519RepUserReqPwd = true;
         i519RepUserReqPwd = true;
         // Lock defaults: 10 for RepUserAttLogLockSession, 30 for RepUserTimeToUnblock and 8 for
         // RepUserAttLogLockUser. The two lock counters have short[] buffers, and the unblock time
         // has an int[] buffer.
         Z548RepUserAttLogLockSession = 10;
         A548RepUserAttLogLockSession = 10;
         i548RepUserAttLogLockSession = 10;
         Z723RepUserTimeToUnblock = 30;
         A723RepUserTimeToUnblock = 30;
         i723RepUserTimeToUnblock = 30;
         Z547RepUserAttLogLockUser = 8;
         A547RepUserAttLogLockUser = 8;
         i547RepUserAttLogLockUser = 8;
         // RepUserIdentification defaults to the literal "namema", replacing the empty string set
         // at the top of the method.
         Z993RepUserIdentification = "namema";
         A993RepUserIdentification = "namema";
         i993RepUserIdentification = "namema";
         Z738RepUserEmailUnique = true;
         A738RepUserEmailUnique = true;
         i738RepUserEmailUnique = true;
         // RepUserChrMinLog defaults to 3 and is read back through a short[] buffer.
         Z284RepUserChrMinLog = 3;
         A284RepUserChrMinLog = 3;
         i284RepUserChrMinLog = 3;
         // Each of the three copies gets the result of its own executeUdp call on a new
         // gamgenerateguid. Apart from the update date, this is the only default computed by a
         // call rather than written as a literal.
         Z285RepGUID = new gamgenerateguid(context).executeUdp( );
         A285RepGUID = new gamgenerateguid(context).executeUdp( );
         i285RepGUID = new gamgenerateguid(context).executeUdp( );
         // Creation date and user are reset a second time at the end, so they leave initialize as
         // DateTime.MinValue and an empty string.
         Z404RepCreDate = DateTime.MinValue;
         A404RepCreDate = DateTime.MinValue;
         i404RepCreDate = DateTime.MinValue;
         Z405RepCreUser = "";
         A405RepCreUser = "";
         i405RepCreUser = "";
         // INITTRN and standaloneNotModal run only after every buffer, provider and default above
         // is in place. They can therefore use pr_default, the message lists and the defaults;
         // calling them earlier would expose them to unset fields.
         INITTRN();
         // standaloneNotModal is the final step, so anything it assigns overrides the defaults
         // written above.
         standaloneNotModal();
      }
   }
}
